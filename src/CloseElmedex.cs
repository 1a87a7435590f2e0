/*
 * Shows a full-screen exit prompt with two buttons when Escape or the left arrow is pressed; the
 * first button quits the application and the second dismisses the prompt.
 */
using UnityEngine;

public class CloseElmedex : MonoBehaviour
{
	public static bool back_bool;
	public GUIStyle style, style1;
	public float screen_w, screen_h;
	
	// Use this for initialization
	void Start ()
	{
		back_bool = false;
		screen_w = Screen.width;
		screen_h = Screen.height;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.LeftArrow))
		{
			print("Bhaiya Ji...");
			back_bool = true;
		}
	}
	void OnGUI()
	{
		if(back_bool)
		{
			// Rects use a 320x480 layout scaled by the screen size read once in Start; at 640x960
			// the first button sits at (212, 456) and is 100 px square.
			GUI.Box(new Rect(0 * (screen_w/320), 0 * (screen_h/480), 320 * (screen_w/320), 480 * (screen_h/480)), "", style);
			if(GUI.Button(new Rect(106 * (screen_w/320), 228 * (screen_h/480), 50 * (screen_w/320), 50 * (screen_h/480)), "", style1))
			{
				Application.Quit();
			}
			if(GUI.Button(new Rect(166 * (screen_w/320), 228 * (screen_h/480), 50 * (screen_w/320), 50 * (screen_h/480)), "", style1))
			{
				back_bool = false;
			}
		}
	}
}
