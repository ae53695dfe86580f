/*
 * Actor is the factory-made object placed from its meta data (an actor, ammo or game effect), with
 * its visuals in an animation container on its layer and a place in the game camera. Init must run
 * before Update, Draw, collision or Destroy, since it sets the context, the layer and the
 * container these use. Destroy undoes Init's camera entry and detaches the container. A tint fade
 * works in three steps: FadeTintFromTo sets its two ends and restarts it, Update moves it forward
 * while actors are not paused, and Draw writes the blended colour to the container.
 */
using System;

[Serializable]
public class Actor : FactoryObject, IUpdatable
{
	private MetaObject _metaInfo;
	private Game _context;
	private LevelLayer _layer;
	private ActorAnimationContainer _animationContainer;
	private float _rayon;

	public float px;
	public float py;
	public float vx;
	public float vy;
	public float mass;
	public static float GRAVITY = 2;
	public float xVisualOffSet;
	public float yVisualOffSet;
	public bool cameraCanControlMe;
	public float camAutoRemoveThreshold;
	public bool camHideMe;
	public DisplayObjectContainer oldParent;

	/// <summary>
	/// Static, so it is one flag for every actor: Pause(true) stops all tint fades at once.
	/// </summary>
	private static bool _paused;
	private bool _isEnable;
	private ColorTransform _tintFrom;
	private ColorTransform _tintTo;
	/// <summary>
	/// A value of 1 means the fade is finished, and Update only advances it while it is below 1.
	/// </summary>
	private float _tintPos = 1;
	private float _tintSpeed;

	public static void Pause(bool pause)
	{
		_paused = pause;
	}

	public static bool paused
	{
		get { return _paused; }
	}

	public virtual void Init(MetaObject metaInfo, Game context)
	{
		_metaInfo = metaInfo;
		_context = context;
		// The action layer is the default, and it stays in use when the meta is none of the three
		// placed types.
		_layer = context.actionLayer;
		if (metaInfo is MetaActor a) Place(a.x, a.y, a.vx, a.vy, a.metaLayer);
		else if (metaInfo is MetaAmmo m) Place(m.x, m.y, m.vx, m.vy, m.metaLayer);
		else if (metaInfo is MetaGameEffect e) Place(e.x, e.y, e.vx, e.vy, e.metaLayer);
		// The container is made after Place, so it goes into the hero container of the layer the
		// meta chose.
		_animationContainer = new ActorAnimationContainer();
		_layer.GetHeroContainer().addChild(_animationContainer);
		camHideMe = false;
		oldParent = null;
		// Setting the position to the end means a new Init does not carry on an earlier fade.
		_tintPos = 1;
		context.camera.AddActeur(this);
	}

	private void Place(float x, float y, float speedX, float speedY, MetaLayer metaLayer)
	{
		px = x;
		py = y;
		vx = speedX;
		vy = speedY;
		_layer = _context.levelManager.GetLayerByMeta(metaLayer);
	}

	public virtual void Destroy()
	{
		_context.camera.RemoveActeur(this);
		if (_animationContainer.parent != null) _animationContainer.parent.removeChild(_animationContainer);
		oldParent = null;
		// With the context cleared, the context getter returns null until Init runs again.
		_context = null;
	}

	public virtual void Update(Game context)
	{
		// For example, a speed of 0.05 at game speed 1 takes 20 updates to go from 0 to 1, and
		// Math.min stops it at exactly 1.
		if (_tintPos < 1 && !_paused) _tintPos = Math.min(1, _tintPos + _tintSpeed * context.speedManager.GetSpeed());
	}

	public virtual void Draw()
	{
		// If no fade was ever set, Draw leaves the container's colour as it is.
		if (_tintFrom == null) return;
		ColorTransform c = _animationContainer.transform.colorTransform;
		// Each channel is a linear blend, so a red going from 0 to 1 is 0.5 at position 0.5.
		c.r = _tintFrom.r + (_tintTo.r - _tintFrom.r) * _tintPos;
		c.g = _tintFrom.g + (_tintTo.g - _tintFrom.g) * _tintPos;
		c.b = _tintFrom.b + (_tintTo.b - _tintFrom.b) * _tintPos;
		c.a = _tintFrom.a + (_tintTo.a - _tintFrom.a) * _tintPos;
	}

	// Floors: an actor whose circle meets one of its layer's lines rests on it.
	public virtual void UpdateMyCollision()
	{
		Circle me = new Circle();
		me.x = px;
		me.y = py;
		me.rayon = _rayon;
		LineArray lines = _layer.lines;
		for (int i = 0; i < lines.length; i++)
		{
			Line l = lines[i];
			// With a radius of zero or less, no line is ever tested.
			if (_rayon <= 0 || !l.Touches(me)) continue;
			// This is the height of the line at px, minus the radius. For a line from (0,100) to
			// (200,200), px 50 gives 125, and with radius 10 py becomes 115. A vertical line uses
			// y1. When several lines touch, the last one in the array wins.
			py = (l.x2 == l.x1 ? l.y1 : l.y1 + (l.y2 - l.y1) * (px - l.x1) / (l.x2 - l.x1)) - _rayon;
			// Only a downward speed is cancelled, so an actor moving up keeps its speed.
			if (vy > 0) vy = 0;
		}
	}

	public virtual void OnCameraAutoAdd()
	{
		_animationContainer.visible = true;
	}

	public virtual void OnCameraAutoRemove()
	{
		_animationContainer.visible = false;
	}

	public virtual void OnAdd(Game context)
	{
		_isEnable = true;
	}

	public virtual void OnRemove(Game context)
	{
		_isEnable = false;
	}

	public virtual void SetEnable(bool b)
	{
		_isEnable = b;
	}

	public virtual bool IsEnabled()
	{
		return _isEnable;
	}

	public virtual void SetRayon(float rayon)
	{
		_rayon = rayon;
	}

	/// <summary>
	/// The r, g and b values run from 0 to 255 and alpha from 0 to 1. The speed is the fade
	/// position gained per update at game speed 1.
	/// </summary>
	public virtual void FadeTintFromTo(Game context, int r1, int g1, int b1, float a1, int r2, int g2, int b2, float a2, float speed)
	{
		_tintFrom = Tint(r1, g1, b1, a1);
		_tintTo = Tint(r2, g2, b2, a2);
		_tintPos = 0;
		_tintSpeed = speed;
	}

	private static ColorTransform Tint(int r, int g, int b, float a)
	{
		ColorTransform c = new ColorTransform();
		// For example, 255 becomes 1 and 0 stays 0.
		c.r = r / 255f;
		c.g = g / 255f;
		c.b = b / 255f;
		c.a = a;
		return c;
	}

	public virtual MetaObject metaInfo
	{
		get { return _metaInfo; }
	}

	public virtual Game context
	{
		get { return _context; }
	}

	public virtual LevelLayer layer
	{
		get { return _layer; }
	}

	public virtual ActorAnimationContainer animationContainer
	{
		get { return _animationContainer; }
	}

	public virtual float rayon
	{
		get { return _rayon; }
	}

	// The pull of gravity on this actor, from its mass.
	public virtual float grav
	{
		// For example, a mass of 3 gives 6.
		get { return mass * GRAVITY; }
	}

}
