using System;

[Serializable]
public class ObjectView
{
	private MovieClip _visual;

	public ObjectView(MovieClip visual)
	{
		_visual = visual;
	}

	public virtual MovieClip visual
	{
		get
		{
			return _visual;
		}
	}

	public virtual void Refresh()
	{
		throw new NotImplementedException();
	}

	public virtual void Destroy()
	{
		throw new NotImplementedException();
	}
}
