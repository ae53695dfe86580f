/*
 * Init wires up the pause button, builds the combo view, records cash and kills at the start, and
 * registers with the game as an updatable. Each Update compares the hero's hp with the last
 * frame's to end the combo, hides the headshot clip after its last frame, and refreshes the texts.
 * It removes itself from the game's updates once its visual has left the display list.
 */
using System;

// The HUD of a mission: hp, ammo, cash, the combo of kills since the hero was last hit, headshots, pause.
[Serializable]
public class IngameScreen : FlashScreen, IUpdatable
{
	// The trophies of a combo modifier of 5, 10, 15, 20 and 25.
	private static MetaTrophy[] COMBO_TROPHIES = new MetaTrophy[] { MetaTrophyEnum.TROPHY_26, MetaTrophyEnum.TROPHY_27, MetaTrophyEnum.TROPHY_28, MetaTrophyEnum.TROPHY_29, MetaTrophyEnum.TROPHY_30 };

	private ComboFeedbackView _comboView;

	private int _combo;

	/// <summary>
	/// -1 until the first Update reads the hero's hp, and again while there is no hero, so that
	/// reading never counts as a hit.
	/// </summary>
	private double _hp = -1;

	private bool _enabled;

	public virtual int cashAtStart { get; protected set; }

	public virtual int killsAtStart { get; protected set; }

	public override void Init(MovieClip visual)
	{
		base.Init(visual);
		visual.getChildByName("pauseBtn").addEventListener("mouseUp", new Callback(new Action<FlashEvent>(onClickPause), this, null));
		_comboView = new ComboFeedbackView(visual.getChildByName("comboMc") as MovieClip);
		visual.getChildByName("headshotMc").visible = false;
		cashAtStart = DM_Game.instance.metaGameProgess.cash;
		killsAtStart = DM_Game.instance.metaGameProgess.kills;
		DM_Game.instance.AddUpdatable(this);
	}

	public virtual int nbComboPoint
	{
		get { return _combo; }
	}

	public virtual void AddComboPoint()
	{
		_combo++;
		DM_Game.instance.metaGameProgess.higherCombo = _combo;
		_comboView.AddComboPoint();
		// Every threshold reached grants its trophy again on each point: a combo of 12 grants the
		// 5 and 10 trophies.
		for (int i = 0; i < COMBO_TROPHIES.Length; i++)
			if (_combo >= 5 * (i + 1)) AchievementManager.getinstance().BestowAchievement(COMBO_TROPHIES[i]);
	}

	public virtual void ShowHeadShot()
	{
		MovieClip headshot = visual.getChildByName("headshotMc") as MovieClip;
		headshot.visible = true;
		// Restarts from frame 1 on each headshot; Update hides the clip once it reaches its last
		// frame.
		headshot.gotoAndPlay(1);
	}

	public override void Refresh()
	{
		DM_Actor hero = DM_Game.instance.GetPlayer1() as DM_Actor;
		// gunner is null when the player is not a Hero, and the ammo text is then empty; hp is
		// shown rounded up and never below 0, so 12.3 shows as 13.
		Hero gunner = hero as Hero;
		((TextField)visual.getChildByName("cashTxt")).text = DM_Game.instance.metaGameProgess.cash + "";
		((TextField)visual.getChildByName("hpTxt")).text = hero == null ? "" : Math.ceil(Math.max(0, (float)hero.hp)) + "";
		((TextField)visual.getChildByName("ammoTxt")).text = gunner == null || gunner.weapon == null ? "" : gunner.weapon.metaMKWeapon.nbAmmo + "";
	}

	// Each frame of the level: a hit on the hero ends the combo; the HUD leaves the game with its visual.
	public virtual void Update(Game context)
	{
		// A visual taken off the display list means the screen has closed, so the HUD drops out of
		// the game's updates.
		if (visual.parent == null)
		{
			context.RemoveUpdatable(this);
			return;
		}
		DM_Actor hero = context.GetPlayer1() as DM_Actor;
		// Any drop in hp since the last frame wipes the combo; a heal or no change keeps it.
		if (hero != null && hero.hp < _hp)
		{
			_combo = 0;
			_comboView.WipeComboPoint();
		}
		_hp = hero == null ? -1 : hero.hp;
		_comboView.Update(context);
		MovieClip headshot = visual.getChildByName("headshotMc") as MovieClip;
		if (headshot.currentFrame >= headshot.totalFrames) headshot.visible = false;
		Refresh();
	}

	public virtual void OnAdd(Game context)
	{
		_enabled = true;
	}

	public virtual void OnRemove(Game context)
	{
		_enabled = false;
	}

	public virtual void SetEnable(bool b)
	{
		_enabled = b;
	}

	public virtual bool IsEnabled()
	{
		return _enabled;
	}

	public virtual void onClickPause(FlashEvent e)
	{
		DM_Game.instance.PauseGame();
	}
}
