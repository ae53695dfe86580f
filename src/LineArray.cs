/*
 * Wraps a List<Line> under Flash names; RemoveObject drops only the first equal entry and does
 * nothing if the line is absent.
 */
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

	public virtual int length
	{
		get { return _lines.Count; }
	}

	public virtual Line this[int i]
	{
		get { return _lines[i]; }
	}

	public virtual void RemoveObject(Line line)
	{
		_lines.Remove(line);
	}
}
