/*
 * Drives a first-run acceptance screen, a scrollable text panel, the info, sound-toggle and close
 * buttons, and a small corner label, all drawn through immediate-mode OnGUI. Start reads
 * PlayerPrefs to decide whether acceptance is already stored and whether the corner label shows.
 * Update scrolls the panel by touch and counts frames toward a stored threshold. OnGUI handles
 * button presses by flipping the same private flags and the static firstTime_BOOL and
 * audio_VOLUME, which other classes can read. Layout rectangles are written for a 320 by 480
 * reference screen and scaled to the real one.
 */
using UnityEngine;
using System;
public class SoundScript: MonoBehaviour {
	public GUIStyle style;
	public int a , b , c ,d;
	public float screen_w;
	public float screen_h;
	public GUIStyle style_instru;
	public GUIStyle style_soundON;
	public GUIStyle style_soundOFF;
	public GUIStyle style_close;
	public GUIStyle styleinstru;
	private bool sound_ON=true;
	public GUIStyle  style_FIRST;
	public GUIStyle style_Button;
	/// <summary>
	/// Static, so one value is shared by every instance and readable from other classes; Start and
	/// the accept button in OnGUI set it.
	/// </summary>
	public static bool firstTime_BOOL;
	/// <summary>
	/// Kept equal to sound_ON by the toggle buttons so other classes can read the sound state
	/// without a reference to this component.
	/// </summary>
	public static bool audio_VOLUME =true;
	private bool instrction_BOOL;
	public GUIStyle abtStyle;
	public Vector2 scrollPosition=Vector2.zero;
	private Touch touch;
	public float scalex;
	public float scaley;
	private bool scroll_BOOL;
	public GUIStyle patch_Style;
	/// <summary>
	/// While false, OnGUI draws the patch_Style label in the lower-left corner.
	/// </summary>
	private bool patch_bool;
    public string current_day;
    public string previous_day;
	/// <summary>
	/// Counts Update calls, not seconds, while count_seconds is false.
	/// </summary>
	public int seconds_Value=1;
	private int i;
	private bool count_seconds;

	void Start () {
		screen_w = Screen.width;
		screen_h = Screen.height;
		sound_ON =true;
		audio_VOLUME=true;
		instrction_BOOL=false;
		firstTime_BOOL=false;
		// Ratios to the 320x480 layout, e.g. a 640x960 screen gives 2 and 2.
		scalex=Screen.width/320f;
		scaley=Screen.height/480f;
		scroll_BOOL=false;

		PlayerPrefs.GetInt ("CheckTerms&Condition",i);
		PlayerPrefs.Save ();

		// A stored 1 means the accept button was pressed on an earlier run; an absent key reads as
		// 0, so a first launch lands in the else branch.
		if (PlayerPrefs.GetInt ("CheckTerms&Condition")==1) {
			firstTime_BOOL=true;
			patch_bool=true;
		} else {
			firstTime_BOOL=false;
			patch_bool=false;
		}
		current_day=DateTime.Now.Date.ToString();
		if(firstTime_BOOL==true){
			PlayerPrefs.SetString("currentDay",current_day);
			PlayerPrefs.GetString("previousDay");
			// currentDay is written first, so this compares today's date with the stored
			// previousDay; on a new day both keys become today and SECONDS restarts at 1.
			if(PlayerPrefs.GetString ("currentDay")==PlayerPrefs.GetString("previousDay")){
				patch_bool=true;
			}else{
				PlayerPrefs.SetString("currentDay",current_day);
				PlayerPrefs.SetString("previousDay",current_day);
				patch_bool=false;	
				PlayerPrefs.SetInt("SECONDS",1);
				}
			PlayerPrefs.Save();
		} 
		// Overrides patch_bool from above: the label stays hidden only once SECONDS is at least
		// 499, which Update stores after its count passes 500; otherwise counting restarts from 1.
		if (PlayerPrefs.GetInt ("SECONDS")>= 499) {
						patch_bool=true;
				} else {
						patch_bool=false;
						seconds_Value=1;
			            count_seconds=false;
		}
	}
    void Update() {

       // Touch scrolling works only while the panel is open; each moved frame adds five times the
       // finger's vertical delta.
       if (Input.touchCount > 0 && scroll_BOOL) {
			touch=Input.touches[0];
				if (touch.phase == TouchPhase.Moved) {
					scrollPosition.y += touch.deltaPosition.y*5;
				}
		}
		if (count_seconds == false) {
						seconds_Value = seconds_Value + 1;
						// Starting at 1, the count first exceeds 500 on the 500th Update, so 501
						// is saved and count_seconds stops further counting.
						if (seconds_Value > 500) {
								count_seconds = true;
								PlayerPrefs.SetInt ("SECONDS", seconds_Value);
								PlayerPrefs.Save ();

						} 
				}
		print("Seconds"+seconds_Value);
	}
	void OnGUI(){
		if (firstTime_BOOL == false && scroll_BOOL == false) {
			if(PlayerPrefs.GetInt ("CheckTerms&Condition")==0){
				GUI.Box(new Rect(0*(screen_w/320),0*(screen_h/480), 320*(screen_w/320), 480*(screen_h/480)), string.Empty,style_FIRST);
				// Accepting stores the flag and writes today into both date keys, so the next
				// Start on the same day sees them equal.
				if (GUI.Button (new Rect (140*(screen_w/320), 280*(screen_h/480), 50*(screen_w/320), 50*(screen_h/480)),string.Empty,style_Button)) {
					firstTime_BOOL=true;
					i=1;
					PlayerPrefs.SetString("currentDay",current_day);
					PlayerPrefs.SetString("previousDay",current_day);
					PlayerPrefs.SetInt("CheckTerms&Condition",i);
					PlayerPrefs.Save();
				}
		
				// Opening the panel also hides this first-run screen, because the outer check
				// requires scroll_BOOL to be false.
				if (GUI.Button (new Rect (113*(screen_w/320), 253*(screen_h/480),120*(screen_w/320), 24*(screen_h/480)),string.Empty,style_Button)) {
					scroll_BOOL=true;
				}
			}
		}
		if (scroll_BOOL == true) {
				
				
				// The content rectangle is 4000*scaley tall, so the view can scroll far past the
				// 440*scaley visible height.
				scrollPosition = GUI.BeginScrollView(new Rect(0, 20, 320*scalex, 440*scaley), scrollPosition, new Rect(0, 20, 0, 4000*scaley));
				GUI.Label(new Rect(10*scalex,10*scaley,300*scalex,4000*scaley),string.Empty,abtStyle);
		
				GUI.EndScrollView();

				if (GUI.Button (new Rect (284*(screen_w/320), 23*(screen_h/480), 17*(screen_w/320), 17*(screen_h/480)), string.Empty, style_close)) {
						print ("Close....");
							scroll_BOOL=false;
					}



		}
		// These controls show only while CloseElmedex.back_bool is false. The close button below
		// sets it, which hides them.
		if (CloseElmedex.back_bool == false) {
				if (firstTime_BOOL==true) {
						if (instrction_BOOL == false) {
								if (GUI.Button (new Rect (290*(screen_w/320), 80*(screen_h/480), 25*(screen_w/320), 25*(screen_h/480)), string.Empty, style_instru)) {
										print ("Info....");
										instrction_BOOL = true;
								}
								// Both sound checks run in the same pass, so after a press the
								// opposite button is drawn at once in the same spot.
								if (sound_ON == true) {
										if (GUI.Button (new Rect (290*(screen_w/320), 40*(screen_h/480), 25*(screen_w/320), 25*(screen_h/480)), string.Empty, style_soundON)) {
												print ("Sound On....");
												sound_ON = false;
												audio_VOLUME = false;
										}
								}
								if (sound_ON == false) {
										if (GUI.Button (new Rect (290*(screen_w/320), 40*(screen_h/480), 25*(screen_w/320), 25*(screen_h/480)), string.Empty, style_soundOFF)) {
												print ("Sound Off....");
												sound_ON = true;
												audio_VOLUME = true;
										}	
								}
								if (GUI.Button (new Rect (290*(screen_w/320), 5*(screen_h/480), 25*(screen_w/320), 25*(screen_h/480)), string.Empty, style_close)) {
										print ("close....");
										CloseElmedex.back_bool = true;							
								}	
			
				
						}
						// The instruction overlay replaces the button column until its close
						// button clears instrction_BOOL.
						if (instrction_BOOL == true && firstTime_BOOL) {
								GUI.Box (new Rect (0*(screen_w/320), 0*(screen_h/480), 320*(screen_w/320), 480*(screen_h/480)), string.Empty, styleinstru);
								if (GUI.Button (new Rect (263*(screen_w/320), 200*(screen_h/480), 20*(screen_w/320), 20*(screen_h/480)), string.Empty, style_close)) {
										instrction_BOOL = false;					
								}							
						}
				}
		}
		if (patch_bool == false) {
			GUI.Label(new Rect(0*scalex,417*scaley,105*scalex,64*scaley),string.Empty,patch_Style);
		}
	}
}
