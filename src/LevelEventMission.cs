using System;

// A delivery: waves of thugs of the mission's tier (thug 6, then kamikazes and raptors, then bomber minibosses joining them
// from a tier on), a change of floor that the riding enemies follow and a jump ramp to the upper floor while it is there;
// delivered when the last wave is dead.
[Serializable]
public class LevelEventMission : DM_LevelEvent
{
	[NonSerialized]
	public static int WAVE_DELAY = 120;

	// The last missions of CreateRandomThug's tiers.
	[NonSerialized]
	public static int[] TIERS = new int[] { 3, 10, 25 };

	private int _mission;

	private int _numWaves;

	private int _wave;

	private int _wait;

	private int _numThugs;

	private int _maxCombo;

	private double _headShots;

	public override void Init(Game context)
	{
		base.Init(context);
		_mission = game.DMMetaLevel.id + 1;
		// For example, mission 1 has 2 waves and mission 12 has 4.
		_numWaves = 2 + _mission / 5;
		_wave = 0;
		_wait = WAVE_DELAY;
		_numThugs = 0;
		_maxCombo = 0;
		_headShots = game.metaGameProgess.nbrHeadShot;
		if (_mission == 1 && game.metaGameProgess.metaStory.isFirstPlay) game.ShowDialog(MetaDialogEnum.DIALOG_INTRO1, new Callback(new Action(game.StartLevel), game, null));
		else game.StartLevel();
	}

	public override void Update(Game context)
	{
		base.Update(context);
		if (!game.started || game.completed) return;
		_maxCombo = System.Math.Max(_maxCombo, game.ingame.nbComboPoint);
		if (!game.AllEnemyDead()) return;
		// The floor and end checks run once, on the first frame all enemies are dead, before the
		// wait counts down.
		if (_wait == WAVE_DELAY)
		{
			if (_wave == _numWaves)
			{
				// RANK_1 is given when the best combo reached the number of random thugs. RANK_2
				// is given when this mission's headshots reach half that number, rounded down; for
				// example, 7 thugs need 3.
				int rank = _maxCombo >= _numThugs ? MetaMissionProgress.RANK_1 : 0;
				if (game.metaGameProgess.nbrHeadShot - _headShots >= _numThugs / 2) rank |= MetaMissionProgress.RANK_2;
				CompleteMission(rank);
				return;
			}
			// On road levels the upper floor comes after waves 1, 5, 9 and so on, and goes after
			// waves 3, 7, 11.
			if (game.DMMetaLevel.isRoad && _wave % 4 == 1 && game.floorLine2 == null)
			{
				game.Add2ndFloor();
				enemies.JumpAll();
			}
			if (_wave % 4 == 3 && game.floorLine2 != null)
			{
				game.remove2ndFloor();
				enemies.JumpAll2();
			}
			// A jump ramp comes after each odd wave while the upper floor is there.
			if (_wave % 2 == 1 && game.floorLine2 != null) CreateJump();
		}
		if (--_wait > 0) return;
		_wait = WAVE_DELAY;
		_wave++;
		// For example, mission 12, wave 4: 1 + 1 + 1 = 3 random thugs. Only these count toward the
		// ranks.
		int n = 1 + _mission / 10 + _wave / 3;
		for (int i = 0; i < n; i++) enemies.CreateRandomThug(_mission);
		for (int i = 0; i < NumOfKind(1); i++) enemies.CreateThugs6();
		for (int i = 0; i < NumOfKind(2); i++)
		{
			enemies.CreateKamikaze();
			enemies.CreateRaptor();
		}
		for (int i = 0; i < NumOfKind(3); i++) enemies.CreateThugsMiniBoss2();
		_numThugs += n;
	}

	// How many of a kind that comes from the tier `from` of CreateRandomThug's tiers on (missions up to 3, 10, 25, then the rest)
	// a wave of this mission holds: one from its tier, one more each tier after.
	private int NumOfKind(int from)
	{
		int tier = 0;
		while (tier < TIERS.Length && _mission > TIERS[tier]) tier++;
		return System.Math.Max(0, tier - from + 1);
	}

	private DM_EnemyManager enemies
	{
		get { return (DM_EnemyManager)game.enemyManager; }
	}

	private void CreateJump()
	{
		MetaMKActor meta = DM_MetaManager.gettypedInstance().CreateMetaDMItem(DM_ItemFactory.ID_JUMP);
		// The ramp is placed 1500 to the right of the hero's start.
		meta.x = game.metaLevel.heroPos.x + 1500;
		meta.y = game.metaLevel.heroPos.y;
		game.itemManager.CreateActor(meta);
	}
}
