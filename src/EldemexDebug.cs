/*
 * Maps group numbers to display containers for debug drawings. Registering a group again replaces
 * its container. Erasing a group removes all of its children and does nothing for an unregistered
 * group.
 */
using System;
using System.Collections.Generic;

// Debug drawings, by group, in a display container.
public class EldemexDebug
{
	public const int GD_LIGNE = 0;
	private static Dictionary<int, DisplayObjectContainer> _groups = new Dictionary<int, DisplayObjectContainer>();

	public static void AddDessinGroup(int group, DisplayObjectContainer container)
	{
		_groups[group] = container;
	}

	public static void EffaceGroupeDessin(int group)
	{
		DisplayObjectContainer container;
		if (!_groups.TryGetValue(group, out container)) return;
		while (container.numChildren > 0) container.removeChild(container.getChildAt(0));
	}
}
