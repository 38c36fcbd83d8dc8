using System;
using UnityEngine;

[Serializable]
public class MainMenuScript : MonoBehaviour
{
	public GUISkin newSkin;
	public Texture2D logoTexture;
	
	public virtual void theFirstMenu()
	{
		GUI.BeginGroup(new Rect((float) 0, (float) 0, (float) Screen.width, (float) Screen.height));
		// Background code
		GUI.Box(new Rect((float) 0, (float) 0, (float) Screen.width, (float) Screen.height), string.Empty);
		GUI.Label(new Rect((float) 0, (float) 0, (float) Screen.width, (float) Screen.height), logoTexture);
		GUI.EndGroup();
	}
	
	public virtual void OnGUI()
	{
		GUI.skin = newSkin;
		theFirstMenu();
	}
	public virtual void Main() {}
}
