/*
 * Fits a fixed design size onto the current Screen, mostly through static methods based on a 1024
 * by 768 layout. Scaling always follows the screen height, and the offsets are half the spare
 * width or height, in design units. MoveDisplayObjectOf records each object with its offset and
 * places it at once.
 */
using UnityScript.Lang;

using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
public class ResolutionManager  {
	private Array _displayObjectsToOffset;

	public ResolutionManager()
	{
		_displayObjectsToOffset = new Array();
	}
	
	[NonSerialized]
	private static int X_OFFSET_LEFT_iPhone5 = -88;
	
	[NonSerialized]
	private static int X_OFFSET_RIGHT_iPhone5 = 88;
	
	[NonSerialized]
	private static int Y_OFFSET_UP_iPad = -40;
	
	[NonSerialized]
	private static int Y_OFFSET_PANEL_iPad = -10;
	
	[NonSerialized]
	private static int Y_OFFSET_DOWN_iPad = 40;
	
	public virtual void MoveDisplayObjectOf(DisplayObject d, int x, int y)
	{
		ResolutionObject r = new ResolutionObject(d, x, y);
		_displayObjectsToOffset.push(r);
		r.displayObj.x = r.startX + r.offsetX;
		r.displayObj.y = r.startY + r.offsetY;
	}
	
	public static float GetScaleX(int w, int h)
	{
		float screenW = Screen.width;
		float screenH = Screen.height;
		float screenRatio = screenW / screenH;
		float scaleY = screenH / h;
		// Truncation to int happens before the ratio, so the result is slightly off from an exact
		// float ratio.
		int w2 = (((int)(w * scaleY)));
		int dw = (((int)(screenW - w2)));
		// For a 1136 by 640 screen and a 1024 by 768 design, scaleY is 0.8333, w2 is 853, dw is
		// 283, and the result is about 1.33.
		return 1 + (float)dw / (float)w2;
	}
	
	public static int GetXOffset(int w, int h)
	{
		float screenW = Screen.width;
		float screenH = Screen.height;
		float screenRatio = screenW / screenH;
		float scaleY = screenH / h;
		// Half the spare width, converted back to design units. For the same 1136 by 640 screen:
		// (1136 - 853.33) * 0.6 gives 169.
		float x = (((screenW - w * scaleY)) * (0.5f / scaleY));
		return (((int)(x)));
	}
	
	public static int GetYOffset(int w, int h)
	{
		float screenW = Screen.width;
		float screenH = Screen.height;
		float screenRatio = screenW / screenH;
		float scaleY = screenH / h;
		// scaleY fits the height exactly, so the spare height is zero apart from float rounding
		// and the result is normally 0.
		float y = (((screenH - h * scaleY)) * (0.5f / scaleY));
		return (((int)(y)));
	}
	
	public static float GetLowestScale(int w, int h)
	{
		float r;
		// Screens wider than 1900 pixels get 1.2, and screens narrower than 500 get 1. Otherwise
		// the smaller of the two axis ratios is used, so the design fits inside the screen.
		if (Screen.width > 1900)
		{
			r = 1.2f;
		}
		else
		{
			if (Screen.width < 500)
			{
				r = 1f;
			}
			else
			{
				float scaleX = (float)Screen.width / (float)w;
				float scaleY = (float)Screen.height / (float)h;
				r = (((scaleX >= scaleY) ? scaleY : scaleX));
			}
		}
		return r;
	}
	
	public static float GetHighestScale(int w, int h)
	{
		float r;
		if (Screen.width > 1900)
		{
			r = 1.2f;
		}
		else
		{
			if (Screen.width < 500)
			{
				r = 1f;
			}
			else
			{
				float scaleX = (float)Screen.width / (float)w;
				float scaleY = (float)Screen.height / (float)h;
				// Same width bands as GetLowestScale, but here the larger ratio is used, so the
				// design covers the whole screen.
				r = (((scaleX <= scaleY) ? scaleY : scaleX));
			}
		}
		return r;
	}
	
	public virtual void Update()
	{
	}
	
	public static bool isIPad()
	{
		return Screen.width == 1024 || Screen.width == 2048;
	}
	
	public static bool isIPhone5()
	{
		return Screen.width == 1136;
	}
	
	public static int GetXOffsetLeft()
	{
		return -GetXOffset(1024, 768);
	}
	
	public static int GetXOffsetRight()
	{
		return GetXOffset(1024, 768);
	}
	
	public static int GetYOffsetUp()
	{
		return -GetYOffset(1024, 768);
	}
	
	public static int GetYOffsetPanel()
	{
		return 0;
	}
	
	public static int GetYOffsetDown()
	{
		return GetYOffset(1024, 768);
	}
	
	public static void SetBackgroundScale(DisplayObject d)
	{
		// The object is stretched by twice the side offsets and shifted left and up by one offset,
		// so it covers both margins. With an X offset of 169, scaleX is 1362 / 1024, about 1.33.
		int offsetX = GetXOffsetRight() * 2;
		int offsetY = GetYOffsetDown() * 2;
		float scaleX = (1024f + offsetX) / 1024f;
		float scaleY = (768f + offsetY) / 768f;
		d.scaleX = scaleX;
		d.scaleY = scaleY;
		d.x = d.x + GetXOffsetLeft();
		d.y = d.y + GetYOffsetUp();
	}
	
	public static float GetHighestRatio()
	{
		float r;
		if (Screen.width > 1900)
		{
			r = 1.2f;
		}
		else
		{
			if (Screen.width < 500)
			{
				r = 1f;
			}
			else
			{
				// Same as GetHighestScale, but with a fixed 960 by 640 design.
				float scaleX = ((((float)Screen.width)) / 960f);
				float scaleY = ((((float)Screen.height)) / 640f);
				r = (((scaleX <= scaleY) ? scaleY : scaleX));
			}
		}
		return r;
	}
}
