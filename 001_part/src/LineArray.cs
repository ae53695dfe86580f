using System;
using System.Collections.Generic;

[Serializable]
public class LineArray
{
	private List<Line> _lines = new List<Line>();

	public virtual void push(Line line)
	{
		_lines.Add(line);
	}

	public virtual void RemoveObject(Line line)
	{
		_lines.Remove(line);
	}
}
