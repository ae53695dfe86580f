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

	// Where a view shows its object again; the base shows none.
	public virtual void Refresh()
	{
	}

	// The view lets go of its visual (its screen owns it).
	public virtual void Destroy()
	{
		_visual = null;
	}
}
