/*
 * Runs a timed sequence when the static track_BoolTelguTitans turns true: play the entry clip and
 * show the logo. After 6 seconds it shows the model and slides the logo; 2 seconds later it loops
 * "Take 001"; 5 seconds later it plays the end clip; 6 seconds after that it clears
 * infoReplay.afterAni so that overlay appears. Each step schedules the next with Invoke, and
 * losing tracking cancels them all.
 */
using UnityEngine;
	using Vuforia;
	public class TelguTitans : MonoBehaviour {
	public GameObject Kabbdi_TelguTitans;
	public GameObject logo_TelguTitans;
	private bool check_TelguTitans;
	private bool check_TelguTitansLogo;
	public AudioClip entry_Audio;
	public AudioClip end_Audio;

	// Use this for initialization
	void Start () {
		check_TelguTitans = false;
		check_TelguTitansLogo = false;
		infoReplay.close_AnyAnimationTelgutitans = false;
	
	}
	
	// Update is called once per frame
	void Update () {
		// check_TelguTitans latches so the start runs once per tracking period instead of every
		// frame.
		if (check_TelguTitans == false) {
			if (DefaultTrackableEventHandler1.track_BoolTelguTitans == true) {
					check_TelguTitans = true;
					infoReplay.close_AnyAnimationTelgutitans = false;
					// Drops the steps still pending from an earlier run.
					CancelInvoke ("call_Next");
					CancelInvoke ("call_Animation");
					CancelInvoke ("call_FinalSound");
					CancelInvoke ("call_Instr");
					logo_TelguTitans.SetActive (true);
					logo_TelguTitans.transform.position = new Vector3 (25.76f, 9.32f, 0.0f);
					audio.PlayOneShot (entry_Audio);
					Kabbdi_TelguTitans.SetActive (false);
					Invoke ("call_Next", 6);
			}
		}
		if (check_TelguTitansLogo == true) {
			// The logo moves 3.5 units per frame; starting at x 25.76 it passes 50 on the seventh
			// frame (50.26) and is hidden.
			logo_TelguTitans.transform.position = new Vector3 (logo_TelguTitans.transform.position.x + 3.5f, logo_TelguTitans.transform.position.y, logo_TelguTitans.transform.position.z);
			if (logo_TelguTitans.transform.position.x > 50) {
				check_TelguTitansLogo = false;
				logo_TelguTitans.SetActive (false);
			}
		}
		// Losing the target cancels every pending step and resets the flags.
		if (DefaultTrackableEventHandler1.track_BoolTelguTitans == false) {
			check_TelguTitans = false;
			check_TelguTitansLogo = false;
			Kabbdi_TelguTitans.gameObject.animation.Stop ();
			logo_TelguTitans.SetActive (false);
			CancelInvoke ("call_Next");
			CancelInvoke ("call_Animation");
			CancelInvoke ("call_FinalSound");
			CancelInvoke ("call_Instr");
			audio.Stop ();
			infoReplay.close_AnyAnimationTelgutitans = false;
		}
		// Checked every frame, so the model stays stopped until tracking loss, Start or a new
		// trigger clears the close flag.
		if (infoReplay.close_AnyAnimationTelgutitans == true && DefaultTrackableEventHandler1.track_BoolTelguTitans == true) {
			print("TelguTitans close_AnyAnimation............");
			Kabbdi_TelguTitans.gameObject.animation.Stop ();
			Kabbdi_TelguTitans.SetActive(false);
			audio.Stop();		
		}
		// Clearing the latch makes the next Update rerun the start, which cancels pending steps
		// first.
		if(infoReplay.animation_Replay==true && DefaultTrackableEventHandler1.track_BoolTelguTitans==true){
			
			infoReplay.animation_Replay=false;
			check_TelguTitans=false;
		}
	}
	
		void call_Next () {
				check_TelguTitansLogo = true;
				Kabbdi_TelguTitans.SetActive (true);
				Invoke ("call_Animation", 2);
		}
	
		void call_Animation () {
				Kabbdi_TelguTitans.gameObject.animation.Play ("Take 001");
				Kabbdi_TelguTitans.gameObject.animation.wrapMode = WrapMode.Loop;
				Invoke ("call_FinalSound", 5);
		}
	
		void call_FinalSound () {
				audio.PlayOneShot (end_Audio);					
				Invoke ("call_Instr", 6);
		}
	
		void call_Instr () {
				infoReplay.afterAni = false;		
		}
	}
