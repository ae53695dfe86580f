/*
 * Init finds the boss's index from the mission number in BOSS_MISSIONS, adds the ricochet floor
 * and shows that boss's intro dialog. The dialog's callback starts the level and creates the boss.
 * Update waits for the boss to die, then completes the mission, after his end dialog if he has
 * one. Destroy removes the floor again.
 */
using System;

// A boss's level: his intro dialog, the boss, and once he is dead his end dialog.
[Serializable]
public class LevelEventBoss : DM_LevelEvent
{
	[NonSerialized]
	private static MetaDialog[] INTROS = new MetaDialog[] { MetaDialogEnum.DIALOG_BOSS1_INTRO, MetaDialogEnum.DIALOG_BOSS2_INTRO, MetaDialogEnum.DIALOG_BOSS3_INTRO, MetaDialogEnum.DIALOG_BOSS4_INTRO, MetaDialogEnum.DIALOG_BOSS5_INTRO, MetaDialogEnum.DIALOG_BOSS6_INTRO };

	private int _boss;

	private DM_Actor _enemy;

	private bool _ending;

	public override void Init(Game context)
	{
		base.Init(context);
		// The mission number (id + 1) must be listed in BOSS_MISSIONS, since its index picks the
		// intro and the boss: the third listed mission gives 2.
		_boss = System.Array.IndexOf(AllMetaLevels.BOSS_MISSIONS, game.DMMetaLevel.id + 1);
		_enemy = null;
		_ending = false;
		game.AddRicochetFloor();
		game.ShowDialog(INTROS[_boss], new Callback(new Action(StartBoss), this, null));
	}

	private void StartBoss()
	{
		game.StartLevel();
		DM_EnemyManager enemies = (DM_EnemyManager)game.enemyManager;
		switch (_boss)
		{
			case 0: _enemy = enemies.CreateBoss1(); break;
			case 1: _enemy = enemies.CreateBoss2(); break;
			case 2: _enemy = enemies.CreateBoss3(); break;
			case 3: _enemy = enemies.CreateBoss4(); break;
			case 4: _enemy = enemies.CreateBoss5(); break;
			// Any index past 4 creates the sixth boss.
			default: _enemy = enemies.CreateBoss6(); break;
		}
	}

	public override void Update(Game context)
	{
		base.Update(context);
		// Until StartBoss runs the enemy is null, so nothing happens; _ending makes the end
		// sequence run only once.
		if (_enemy == null || _ending || game.completed || !_enemy.IsDead()) return;
		_ending = true;
		MetaDialog end = _enemy.getBossEndConversation();
		// The mission completes with rank 0 whether or not there is an end dialog.
		if (end == null) CompleteMission(0);
		else game.ShowDialog(end, new Callback(new Action(() => CompleteMission(0)), this, null));
	}

	public override void Destroy(Game context)
	{
		game.RemoveRicochetFloor();
		base.Destroy(context);
	}
}
