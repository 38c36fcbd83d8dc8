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
		position = new Rect((float) ((Screen.width-crosshairTexture.width)/2), (float) ((Screen.height-crosshairTexture.height)/2), (float) crosshairTexture.width, (float) crosshairTexture.height);
	}
	
	public virtual void OnGUI()
	{
		bool OriginalOnBool;
		OriginalOnBool = OriginalOn == true;
		if (OriginalOnBool)
		{
			GUI.DrawTexture(position, crosshairTexture);
		}
	}
	
	public virtual void Main() {}
}
