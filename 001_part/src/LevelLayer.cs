using System;

[Serializable]
public class LevelLayer
{
	public MetaLayer metaLayer;
	public Rectangle boundsVisibleInCam;

	public virtual DisplayObjectContainer GetDebugContainer()
	{
		throw new NotImplementedException();
	}

	public virtual MovieClip GetContainer()
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObjectContainer GetHeroContainer()
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObjectContainer GetBackFxContainer()
	{
		throw new NotImplementedException();
	}

	public virtual DisplayObjectContainer GetForeFxContainer()
	{
		throw new NotImplementedException();
	}

	public virtual float GetZoom()
	{
		throw new NotImplementedException();
	}

	public virtual void SetZoom(float zoom)
	{
		throw new NotImplementedException();
	}

	public virtual float GetPctOfView()
	{
		throw new NotImplementedException();
	}

	public virtual float GetZ()
	{
		throw new NotImplementedException();
	}

	public virtual float GetYFromCam()
	{
		throw new NotImplementedException();
	}

	public virtual void AddTeamCollision(Circle circle, float team)
	{
		throw new NotImplementedException();
	}

	public virtual void RemoveTeamCollision(Circle circle, float team)
	{
		throw new NotImplementedException();
	}

	public virtual void AddLine(Line line)
	{
		throw new NotImplementedException();
	}

	public virtual void RemoveLine(Line line)
	{
		throw new NotImplementedException();
	}
}
