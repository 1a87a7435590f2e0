/*
 * Draws an end-of-animation overlay while the static afterAni is false; the tracked animation
 * scripts clear it when their sequences finish. The left button hides it and sets
 * animation_Replay, which a tracked script consumes to restart. The right button swaps in an
 * instruction panel with its own close button. The top-right button hides the overlay and raises
 * every close_AnyAnimation flag so tracked models stop.
 */
using UnityEngine;

public class infoReplay : MonoBehaviour {
		private bool instruction_bool;
		public GUIStyle style_AfterAni;
		public GUIStyle style;
		public GUIStyle style_instruc;
		public float screen_w;
		public float screen_h;
		public int a , b , c ,d;
		public static bool close_AnyAnimationPinkPanther;
		public static bool close_AnyAnimationTelgutitans;
		public static bool close_AnyAnimationBenguluruBulls;
		public static bool close_AnyAnimationBengalWarrior;
		public static bool close_AnyAnimationUMumbai;
		public static bool animation_Replay;
		/// <summary>
		/// Starts true, so nothing is drawn until a sequence clears it.
		/// </summary>
		public static bool	afterAni=true;

	// Use this for initialization
	void Start () {
		screen_w = Screen.width;
		screen_h = Screen.height;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		void OnGUI () {
				if (afterAni == false) {
						GUI.Box (new Rect (0*(screen_w/320), 0*(screen_h/480), 320*(screen_w/320), 480*(screen_h/480)), string.Empty, style_AfterAni);
						if (instruction_bool == false) {
								if (GUI.Button (new Rect (45*(screen_w/320), 381*(screen_h/480), 100*(screen_w/320), 66*(screen_h/480)), string.Empty, style)) {
										afterAni = true;
										animation_Replay = true;							
								}
								if (GUI.Button (new Rect (180*(screen_w/320), 381*(screen_h/480), 104*(screen_w/320), 66*(screen_h/480)), string.Empty, style)) {
										instruction_bool = true;				
					
								}
								if (GUI.Button (new Rect (270*(screen_w/320), 0*(screen_h/480), 50*(screen_w/320), 50*(screen_h/480)), string.Empty, style)) {
										afterAni = true;
										// These stay true until each script's Start, a tracking
										// loss or the next trigger sets them back to false.
										close_AnyAnimationPinkPanther=true;
										close_AnyAnimationTelgutitans=true;
										close_AnyAnimationBenguluruBulls=true;
										close_AnyAnimationBengalWarrior=true;
										close_AnyAnimationUMumbai=true;
								}
						}
						if (instruction_bool == true) {
								GUI.Box (new Rect (0*(screen_w/320), 0*(screen_h/480), 320*(screen_w/320), 480*(screen_h/480)), string.Empty, style_instruc);
								if (GUI.Button (new Rect (268*(screen_w/320), 178*(screen_h/480), 50*(screen_w/320), 50*(screen_h/480)), string.Empty, style)) {
										instruction_bool = false;					
								}			
						}
				}
		}
}
