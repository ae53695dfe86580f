/*
 * Setup of an effect: position, velocity, looping, scale, animation, container, frame and layer.
 */
using System;

[Serializable]
public class MetaGameEffect : MetaObject
{
	public float x;
	public float y;
	public float vx;
	public float vy;
	public bool loop;
	public float scaleX;
	public float scaleY;
	public int animId;
	public int containerId;
	public int frame;
	public MetaLayer metaLayer;
}
