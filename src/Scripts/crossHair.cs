/*
 * Draws a crosshair texture centred on screen whenever the shared static OriginalOn flag is true.
 */
using System;
using UnityEngine;

[Serializable]
public class crossHair : MonoBehaviour
{
	public Texture2D crosshairTexture;
	public Rect position;
	
	[NonSerialized]
	public static bool OriginalOn = true;
	
	public virtual void Start()
	{
		// Computed once at Start: a 32-pixel texture on a 1920-wide screen starts at x 944.
		position = new Rect((Screen.width-crosshairTexture.width)/2, (Screen.height-crosshairTexture.height)/2, crosshairTexture.width, crosshairTexture.height);
	}
	
	public virtual void OnGUI()
	{
		if (OriginalOn)
		{
			GUI.DrawTexture(position, crosshairTexture);
		}
	}
	
	public virtual void Main() {}
}
