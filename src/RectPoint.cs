/*
 * Holds a mutable x, y pair of floats, zero unless set by the constructor.
 */
using UnityEngine;

public class RectPoint
{
	public float x;
	public float y;

	public RectPoint()
	{
		x = 0f;
		y = 0f;
	}

	public RectPoint(float x, float y)
	{
		this.x = x;
		this.y = y;
	}
}
