using System;

// What every level does: its layers' visuals scroll by the ground's speed (LAYER3_VX), the sky's gradient
// follows the far layer, and the actors' shadows lie on the ground under them.
[Serializable]
public class DM_LevelEvent : LevelEvent
{
	[NonSerialized]
	public static float LAYER3_VX;

	[NonSerialized]
	public static float GROUND_SPEED = -20;

	private MovieClip[] _backs;

	private MovieClip _gradient;

	public override void Init(Game context)
	{
		base.Init(context);
		LevelLayer[] layers = context.levelManager.GetAllLayers();
		_backs = new MovieClip[layers.Length];
		for (int i = 0; i < layers.Length; i++)
		{
			string visual = layers[i].metaLayer.dynamicVisual;
			// Keeps the text after the last '.', or all of it when there is none (-1 + 1 = 0):
			// "a.b.SKY" gives "SKY".
			_backs[i] = ScreenManager.CreateMovieClip(visual.Substring(visual.LastIndexOf('.') + 1));
			layers[i].GetBackFxContainer().addChildAt(_backs[i], 0);
		}
		shadowContainer = new MovieClip();
		context.actionLayer.GetBackFxContainer().addChildAt(shadowContainer, 1);
		_gradient = ScreenManager.CreateMovieClip("GRADIENT");
		context.GetVisualContainer().addChildAt(_gradient, 0);
		LAYER3_VX = 0;
	}

	public override void Update(Game context)
	{
		base.Update(context);
		// At speed 1.5, -20 × 1.5 = -30 per update.
		LAYER3_VX = GROUND_SPEED * context.speedManager.GetSpeed();
		LevelLayer[] layers = context.levelManager.GetAllLayers();
		for (int i = 0; i < _backs.Length; i++)
		{
			float width = layers[i].metaLayer.levelPartWidth;
			// C# % keeps the sign, so scrolling left x wraps within (-width, 0]: width 800, x
			// -790, step -20 gives -10.
			_backs[i].x = (_backs[i].x + LAYER3_VX / layers[i].GetPctOfView()) % width;
			_backs[i].y = context.camera.GetOffsetY(layers[i]) + layers[i].metaLayer.yOffset;
		}
	}

	public override void Destroy(Game context)
	{
		Utils.LazyRemoveFromParent(_gradient);
		Utils.LazyRemoveFromParent(shadowContainer);
		for (int i = 0; i < _backs.Length; i++) Utils.LazyRemoveFromParent(_backs[i]);
		LAYER3_VX = 0;
		base.Destroy(context);
	}

	public virtual void PlaceGradient()
	{
		LevelLayer far = context.levelManager.GetLayer(0);
		_gradient.y = context.camera.GetOffsetY(far) + far.metaLayer.yOffset;
	}

	public virtual DisplayObjectContainer shadowContainer { get; protected set; }

	public virtual EnemyBoss currentBoss { get; set; }

	// The mission of this level is done in the story with its rank, saved, and the level finishes.
	protected virtual void CompleteMission(int rank)
	{
		MetaMissionProgress mission = game.metaGameProgess.metaStory.GetMission(game.DMMetaLevel.id);
		mission.completed = true;
		// Ranks are OR'd as bit flags across completions: 1 then 2 leaves 3.
		mission.rank |= rank;
		FileManager.getinstance().SaveToExternalAPI();
		game.FinishLevel();
	}

	protected virtual DM_Game game
	{
		get { return context as DM_Game; }
	}
}
