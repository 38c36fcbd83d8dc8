/*
 * Each GUI pass draws a full-screen menu: OnGUI applies the assigned skin, then theFirstMenu
 * paints an empty box and stretches the logo over the whole screen.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenuScript : MonoBehaviour
{
	public GUISkin newSkin;
	public Texture2D logoTexture;
	
	public virtual void theFirstMenu()
	{
		GUI.BeginGroup(new Rect(0, 0, Screen.width, Screen.height));
		// Background code
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty);
		GUI.Label(new Rect(0, 0, Screen.width, Screen.height), logoTexture);
		GUI.EndGroup();
	}
	
	public virtual void OnGUI()
	{
		// Set before drawing so the box and label below take this skin's styles.
		GUI.skin = newSkin;
		theFirstMenu();
	}
	public virtual void Main() {}
}
