/*
 * Scales the splash object from a 320x480 layout to the screen and sets the orthographic camera
 * size to half the screen height in pixels. After timer seconds, 0.2 by default, it loads scene
 * index 1.
 */
using UnityEngine;
using System.Collections;

public class SplashKabbadi : MonoBehaviour {
		public float screen_w;
		public float screen_h;
		public GameObject Splash_Obj;
		public Camera camera_;
		public float timer = 0.2f;

	// Use this for initialization
	void Start () {
		screen_w = Screen.width/320f;
		screen_h = Screen.height/480f;
		camera_.orthographicSize =Screen.height/2;
		Splash_Obj.transform.localScale = new Vector3(Splash_Obj.transform.localScale.x * screen_w,Splash_Obj.transform.localScale.y * screen_h,1);
		StartCoroutine ("DisplayScene");
				

	}

	IEnumerator DisplayScene(){
		yield return new WaitForSeconds(timer);
		Application.LoadLevel (1);
	}

		// Update is called once per frame
	void Update () {
	
	}
}
