/*
 * The player's actor. It reads the mouse and the shoot keys into its aim and shoot handles, fires
 * up to two guns with reload and pump delays, and jumps between its floor and an upper floor. Init
 * creates the guns and the HeroView. Update reads controls while alive, runs the base update, then
 * advances reload, pump and jump, moves the body circle and updates the view. Destroy returns the
 * guns to the weapon manager before destroying the view and the base.
 */
using System;
using UnityEngine;

[Serializable]
public class Hero : DM_Actor
{
	[NonSerialized]
	public static float UP_FLOOR_OFFSET = -200;
	[NonSerialized]
	public static float BODY_Y = -100;

	private SK_Weapon[] _weapons = new SK_Weapon[2];
	private float[] _reloadPos = new float[2];
	private float[] _pumpPos = new float[2];
	private Point _pShoot = new Point();
	private Point _pAim = new Point();
	private bool _jumping;
	private bool _wasFiring;

	public override void Init(MetaObject metaObject, Game context)
	{
		SetRayon(40);
		base.Init(metaObject, context);
		_weapons[0] = CreateWeapon(metaHero.metaWeapon1);
		_weapons[1] = CreateWeapon(metaHero.metaWeapon2);
		// -1 marks a gun that is neither reloading nor pumping; 0 or more is the frame reached in
		// that animation.
		_reloadPos[0] = _reloadPos[1] = _pumpPos[0] = _pumpPos[1] = -1;
		_jumping = false;
		mass = 0.75f;
		heroView = new HeroView(animationContainer, metaHero.metaPerso);
	}

	private SK_Weapon CreateWeapon(MetaWeapon metaWeapon)
	{
		// A null meta leaves that hand empty, and a weapon that is not an SK_Weapon also gives
		// null through the as cast.
		return metaWeapon == null ? null : context.weaponManager.CreateWeapon(metaWeapon) as SK_Weapon;
	}

	public override void Destroy()
	{
		for (int i = 0; i < 2; i++) if (_weapons[i] != null) context.weaponManager.DestroyWeapon(_weapons[i]);
		_weapons[0] = _weapons[1] = null;
		heroView.Destroy();
		base.Destroy();
	}

	public override void Update(Game context)
	{
		// A dead hero reads no controls, so the handles keep their last values, but the base
		// update still runs.
		if (!IsDead()) ReadControls(context);
		base.Update(context);
		if (IsDead()) return;
		float spd = context.speedManager.GetSpeed();
		for (int i = 0; i < 2; i++) if (_weapons[i] != null) UpdateReloadAndPump(i, spd);
		UpdateJump(spd);
		// The collision circle sits 100 units above py, which UpdateJump has just set.
		circleCol.y = py + BODY_Y;
		heroView.Update(context);
	}

	// The crosshair (the mouse, as the cursor shows it) in the hero's layer; the button or the shoot keys fire:
	// every gun once a press, an automatic gun while held.
	private void ReadControls(Game context)
	{
		Vector3 mouse = KeyManager.GetMousePos();
		// Screen pixels are scaled to the game's size and shifted by the resolution offsets: mouse
		// x 480 on a 960-wide screen with an 800-wide game and no offset gives 400.
		float x = mouse.x / UnityEngine.Screen.width * context.metaGame.width + ResolutionManager.GetXOffsetLeft();
		float y = mouse.y / UnityEngine.Screen.height * context.metaGame.height + ResolutionManager.GetYOffsetDown();
		float ox = 0, oy = 0, sx = 1, sy = 1;
		// Walking from the hero container up to the root composes offsets and scales, so stage = o
		// + s × local; dividing takes the crosshair back into the container, ignoring rotation.
		for (DisplayObject o = layer.GetHeroContainer(); o != null; o = o.parent)
		{
			ox = o.x + o.scaleX * ox;
			oy = o.y + o.scaleY * oy;
			sx *= o.scaleX;
			sy *= o.scaleY;
		}
		// The layer's camera offset is then subtracted from the container coordinates.
		handleAim.x = (x - ox) / sx - context.camera.GetOffsetX(layer);
		handleAim.y = (y - oy) / sy - context.camera.GetOffsetY(layer);
		bool keys = false;
		// Any one key of KEYS_SHOOT held counts as firing.
		for (int i = 0; i < DM_Game.KEYS_SHOOT.length; i++) keys = keys || KeyManager.IsKeyDown((int)DM_Game.KEYS_SHOOT[i]);
		bool firing = KeyManager.IsMouseDown() || keys;
		// handleShoot is true only on the frame a press begins: held for 3 frames it gives true,
		// false, false, while handleShootAuto stays true all three.
		handleShoot = firing && !_wasFiring;
		handleShootAuto = firing;
		_wasFiring = firing;
	}

	// Each ready gun fires from its hand toward the crosshair; an empty one reloads, a pump gun pumps.
	protected override void Shoot(bool auto)
	{
		for (int i = 0; i < 2; i++)
		{
			SK_Weapon w = _weapons[i];
			if (w == null) continue;
			// A gun that is reloading or pumping does not fire, and neither does a non-automatic
			// gun when the call is for a held trigger; each is told to Unshoot instead.
			if (_reloadPos[i] >= 0 || _pumpPos[i] >= 0 || auto && !w.metaMKWeapon.isAuto)
			{
				w.Unshoot();
				continue;
			}
			MetaMKWeapon meta = w.metaMKWeapon;
			// The shot leaves from the hero's position plus the gun's aim offsets.
			_pShoot.x = px + (float)meta.aimXdistance;
			_pShoot.y = py + (float)meta.aimYdistance;
			_pAim.x = handleAim.x - _pShoot.x;
			_pAim.y = handleAim.y - _pShoot.y;
			// The direction toward the crosshair becomes a unit vector.
			_pAim.normalize(1);
			int ammoBefore = meta.nbAmmo;
			w.Shoot(this, (int)_pShoot.x, (int)_pShoot.y, _pAim.x, _pAim.y, heroView.persoView.canonEnd as MovieClip);
			// When Shoot used no ammo, no reload or pump starts.
			if (meta.nbAmmo == ammoBefore) continue;
			// An empty gun starts reloading; otherwise a pump gun starts pumping, so reloading
			// wins over pumping.
			if (w.noMoreAmmmo) _reloadPos[i] = 0;
			else if (meta.metaEquipWeapon.mustPump) _pumpPos[i] = 0;
		}
	}

	protected override void Unshoot()
	{
		for (int i = 0; i < 2; i++) if (_weapons[i] != null) _weapons[i].Unshoot();
	}

	// The reload (and pump) animation runs at the gun's speed: the magazine fills at its reload frame.
	private void UpdateReloadAndPump(int i, float spd)
	{
		MetaMKWeapon meta = _weapons[i].metaMKWeapon;
		MetaEquipWeapon equip = meta.metaEquipWeapon;
		if (_reloadPos[i] >= 0)
		{
			float before = _reloadPos[i];
			// The position moves reloadSpd × game speed frames per update: with speed 1, reloadSpd
			// 0.5 and reloadFrame 10, the step from 9.5 to 10 crosses the reload frame.
			_reloadPos[i] += (float)meta.reloadSpd * spd;
			// Testing for the crossing rather than equality fills the magazine exactly once, even
			// with fractional steps.
			if (before < meta.reloadFrame && _reloadPos[i] >= meta.reloadFrame)
			{
				_weapons[i].Reload();
				Jukebox.getinstance().PlaySound(equip.reloadSound);
			}
			// Past the last frame of the reload animation the gun can fire again.
			if (_reloadPos[i] >= equip.reloadNumFrame) _reloadPos[i] = -1;
		}
		else if (_pumpPos[i] >= 0)
		{
			float before = _pumpPos[i];
			_pumpPos[i] += (float)meta.pumpSpd * spd;
			if (before < meta.pumpFrame && _pumpPos[i] >= meta.pumpFrame) Jukebox.getinstance().PlaySound(equip.PumpSound);
			if (_pumpPos[i] >= equip.pumpNumFrame) _pumpPos[i] = -1;
		}
	}

	// Rides on his floor, or on the upper floor when the level has one; a jump flies and lands on the highest.
	private void UpdateJump(float spd)
	{
		// floor is the offset the hero rests at: -200 when the layer has an upper floor line,
		// otherwise 0.
		float floor = HasUpFloor() ? UP_FLOOR_OFFSET : 0;
		// Standing above the floor without jumping, for example at -200 after the upper floor is
		// removed, starts a fall.
		if (!_jumping && jumpOffset < floor) _jumping = true;
		if (_jumping)
		{
			float before = (float)jumpOffset;
			// Negative offsets are upward, and gravity adds to vy on each step.
			jumpOffset += vy * spd;
			vy += grav * spd;
			// He lands on the upper floor only if the step started at or above it: falling from
			// -250 to -190 lands at -200, while from -150 he falls on to 0.
			float land = before <= floor ? floor : 0;
			if (vy > 0 && jumpOffset >= land)
			{
				jumpOffset = land;
				vy = 0;
				_jumping = false;
				Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CAR_LAND);
			}
		}
		// stageOffset snaps to the nearer floor, splitting at -100: an offset of -120 counts as
		// the upper floor and -80 as the ground.
		stageOffset = jumpOffset < UP_FLOOR_OFFSET / 2 ? UP_FLOOR_OFFSET : 0;
		py = (float)(metaMKActor.y + jumpOffset);
	}

	private bool HasUpFloor()
	{
		LineArray lines = layer.lines;
		// A line counts as the upper floor when both of its ends are more than 100 units above the
		// hero's base y.
		for (int i = 0; i < lines.length; i++) if (lines[i].y1 < metaMKActor.y + UP_FLOOR_OFFSET / 2 && lines[i].y2 < metaMKActor.y + UP_FLOOR_OFFSET / 2) return true;
		return false;
	}

	public virtual void Jump()
	{
		if (_jumping || IsDead()) return;
		_jumping = true;
		// A negative vy moves him upward; UpdateJump carries out the jump.
		vy = -25;
	}

	public override void Die()
	{
		base.Die();
		DM_Game game = context as DM_Game;
		// Game over only follows a death in a DM_Game, and not when abort is set.
		if (game != null && !abort) game.GameOverLevel();
	}

	// In a mission the hero shoots once it has started, until it ends, and not while a dialog talks.
	public override bool canShoot
	{
		get
		{
			DM_Game game = context as DM_Game;
			return base.canShoot && (game == null || (game.started && !game.completed && !game.isDialogActive));
		}
	}

	public virtual SK_Weapon weapon
	{
		// The first hand's gun, whose ammo the HUD shows.
		get { return _weapons[0]; }
	}

	public virtual HeroView heroView { get; protected set; }

	public virtual MetaMKHero metaHero
	{
		get { return metaInfo as MetaMKHero; }
	}

	public virtual bool upFloor
	{
		// True while the hero is on the upper floor or nearer to it than to the ground.
		get { return stageOffset < 0; }
	}
}
