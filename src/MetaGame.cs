/*
 * Setup of a game: its managers, its width and height, and a debug flag.
 */
using System;

[Serializable]
public class MetaGame : MetaObject
{
	public GameManagers gameManagers;
	public float width;
	public float height;
	public bool debug;
}
