using System;

// A delivery: waves of thugs of the mission's tier, a change of floor and a jump ramp to the upper floor while it is there;
// delivered when the last wave is dead.
[Serializable]
public class LevelEventMission : DM_LevelEvent
{
	[NonSerialized]
	public static int WAVE_DELAY = 120;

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
		if (_wait == WAVE_DELAY)
		{
			if (_wave == _numWaves)
			{
				int rank = _maxCombo >= _numThugs ? MetaMissionProgress.RANK_1 : 0;
				if (game.metaGameProgess.nbrHeadShot - _headShots >= _numThugs / 2) rank |= MetaMissionProgress.RANK_2;
				CompleteMission(rank);
				return;
			}
			if (game.DMMetaLevel.isRoad && _wave % 4 == 1) game.Add2ndFloor();
			if (_wave % 4 == 3) game.remove2ndFloor();
			if (_wave % 2 == 1 && game.floorLine2 != null) CreateJump();
		}
		if (--_wait > 0) return;
		_wait = WAVE_DELAY;
		_wave++;
		int n = 1 + _mission / 10 + _wave / 3;
		for (int i = 0; i < n; i++) ((DM_EnemyManager)game.enemyManager).CreateRandomThug(_mission);
		_numThugs += n;
	}

	private void CreateJump()
	{
		MetaMKActor meta = DM_MetaManager.gettypedInstance().CreateMetaDMItem(DM_ItemFactory.ID_JUMP);
		meta.x = game.metaLevel.heroPos.x + 1500;
		meta.y = game.metaLevel.heroPos.y;
		game.itemManager.CreateActor(meta);
	}
}
