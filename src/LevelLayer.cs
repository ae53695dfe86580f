/*
 * Keeps one plane of a level: a root container holding back effects, heroes, front effects and
 * debug, added in that child order, plus a list of lines and a list of collision circles per team.
 * LevelManager builds one per MetaLayer and calls Move with the camera every update. Circles are
 * registered by team, and HitTeam tests a circle against one team's list.
 */
using System;
using System.Collections.Generic;

// One plane of a level: its containers, its depth and zoom, its lines and the collision circles of each team.
[Serializable]
public class LevelLayer
{
	public MetaLayer metaLayer;
	public Rectangle boundsVisibleInCam = new Rectangle();
	private Game _context;
	private MovieClip _container = new MovieClip();
	private MovieClip _backFx = new MovieClip();
	private MovieClip _heroes = new MovieClip();
	private MovieClip _foreFx = new MovieClip();
	private MovieClip _debug = new MovieClip();
	private float _zoom = 1;
	private LineArray _lines = new LineArray();
	private Dictionary<int, List<Circle>> _teams = new Dictionary<int, List<Circle>>();

	public LevelLayer(Game context, MetaLayer meta)
	{
		_context = context;
		metaLayer = meta;
		_container.addChild(_backFx);
		_container.addChild(_heroes);
		_container.addChild(_foreFx);
		_container.addChild(_debug);
	}

	public virtual DisplayObjectContainer GetDebugContainer()
	{
		return _debug;
	}

	public virtual MovieClip GetContainer()
	{
		return _container;
	}

	public virtual DisplayObjectContainer GetHeroContainer()
	{
		return _heroes;
	}

	public virtual DisplayObjectContainer GetBackFxContainer()
	{
		return _backFx;
	}

	public virtual DisplayObjectContainer GetForeFxContainer()
	{
		return _foreFx;
	}

	public virtual float GetZoom()
	{
		return _zoom;
	}

	public virtual void SetZoom(float zoom)
	{
		_zoom = zoom;
	}

	public virtual float GetPctOfView()
	{
		// The plane's share of the view is (Z_POSITION_START minus z) over Z_POSITION_START, times
		// the game's altered compression; at z 0 it is 1 times that compression, and at half of
		// Z_POSITION_START it is 0.5 times.
		return (GameCamera.Z_POSITION_START - metaLayer.z) / GameCamera.Z_POSITION_START * _context.AlterCompression(metaLayer.compression);
	}

	public virtual float GetZ()
	{
		return metaLayer.z;
	}

	public virtual float GetYFromCam()
	{
		// Dividing by the share scales the camera's y to this plane: with a share of 0.5, a camera
		// y of 100 gives 200, plus yOffset.
		return _context.camera.GetY() / GetPctOfView() + metaLayer.yOffset;
	}

	public virtual void Move(float camX, float camY, GameCamera camera)
	{
		float w = camera.GetWidthView(this);
		float h = camera.GetHeightView(this);
		// The visible rectangle is centred on the camera point: with camX 500 and a view width of
		// 800 it spans x 100 to 900.
		boundsVisibleInCam.x = camX - w / 2;
		boundsVisibleInCam.y = camY - h / 2;
		boundsVisibleInCam.width = w;
		boundsVisibleInCam.height = h;
		_debug.x = camera.GetOffsetX(this);
		_debug.y = camera.GetOffsetY(this);
	}

	public virtual void AddTeamCollision(Circle circle, float team)
	{
		List<Circle> list;
		// The team is truncated to int, so 1.0 and 1.9 share a list; a team's list is made on
		// first use.
		if (!_teams.TryGetValue((int)team, out list)) _teams[(int)team] = list = new List<Circle>();
		list.Add(circle);
	}

	public virtual void RemoveTeamCollision(Circle circle, float team)
	{
		List<Circle> list;
		if (_teams.TryGetValue((int)team, out list)) list.Remove(circle);
	}

	// Hits the circles of a team that meet the circle (x, y, radius): their owners, and the attacker's, get OnOwnerHit.
	public virtual bool HitTeam(float x, float y, float radius, int team, IHeurtable attacker, bool once)
	{
		List<Circle> list;
		if (!_teams.TryGetValue(team, out list)) return false;
		bool hit = false;
		// A copy is walked because OnOwnerHit handlers may add or remove circles, and changing the
		// list while enumerating it would throw.
		foreach (Circle c in list.ToArray())
		{
			if (!c.Touches(x, y, radius)) continue;
			hit = true;
			CircleCollision col = c as CircleCollision;
			if (col != null && col.getowner() != null) ((IHeurtableContainer)col.getowner()).OnOwnerHit(col, attacker, new Collision2D_Flash());
			IHeurtableContainer by = attacker.getowner() as IHeurtableContainer;
			// The attacker's owner is told too, unless it owns the hit circle and was just told.
			if (col != null && by != null && by != col.getowner()) by.OnOwnerHit(col, attacker, new Collision2D_Flash());
			if (once) break;
		}
		return hit;
	}

	public virtual void AddLine(Line line)
	{
		_lines.push(line);
	}

	public virtual void RemoveLine(Line line)
	{
		_lines.RemoveObject(line);
	}

	public virtual LineArray lines
	{
		get { return _lines; }
	}
}
