/*
 * Plays a shorter tracked sequence keyed on DefaultTrackableEventHandler7.track_BoolDelhi: entry
 * clip and logo, then after 6 seconds the model with a sliding logo. After 2 more seconds it loops
 * "Take 001", and 3 seconds later it plays the end clip. It never touches the infoReplay flags, so
 * no overlay follows and the replay and close buttons do not affect it.
 */
using UnityEngine;
using Vuforia;

public class delhi : MonoBehaviour {
		public GameObject Kabbdi_delhi;
		public GameObject logo_delhi;
		private bool check_delhi;
		private bool check_delhiLogo;
		public AudioClip entry_Audio;
		public AudioClip end_Audio;

	// Use this for initialization
	void Start () {
		check_delhi = false;
		check_delhiLogo = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The latch runs the start once per tracking period; losing tracking clears it and cancels
		// pending steps.
		if (check_delhi == false) {
			if (DefaultTrackableEventHandler7.track_BoolDelhi == true) {
					check_delhi = true;
					logo_delhi.SetActive (true);
					logo_delhi.transform.position = new Vector3 (201.0f, 1.97f, 0.0f);
					audio.PlayOneShot (entry_Audio);
					Kabbdi_delhi.SetActive (false);
					Invoke ("call_Next", 6);
			}
		}
		if (check_delhiLogo == true) {
			print ("check_PinkPantherLogo  True............");
			logo_delhi.transform.position = new Vector3 (logo_delhi.transform.position.x + 3.5f, logo_delhi.transform.position.y, logo_delhi.transform.position.z);
			// From x 201.0 at 3.5 per frame, the logo passes 250 on the fifteenth frame (253.5),
			// since fourteen frames reach exactly 250.
			if (logo_delhi.transform.position.x > 250) {
				check_delhiLogo = false;
				logo_delhi.SetActive (false);
			}
		}
		if (DefaultTrackableEventHandler7.track_BoolDelhi == false) {
			check_delhi = false;
			check_delhiLogo = false;
			Kabbdi_delhi.gameObject.animation.Stop ();
			logo_delhi.SetActive (false);
			CancelInvoke ("call_Next");
			CancelInvoke ("call_Animation");
			CancelInvoke ("call_FinalSound");
			audio.Stop ();
			
		}
	}
	
		void call_Next () {
				print ("Next...");
				check_delhiLogo = true;
				Kabbdi_delhi.SetActive (true);
				Invoke ("call_Animation", 2);
		}
	
			void call_Animation () {
				Kabbdi_delhi.gameObject.animation.Play ("Take 001");
				Kabbdi_delhi.gameObject.animation.wrapMode = WrapMode.Loop;
				Invoke ("call_FinalSound", 3);
		}
	
			/// <summary>
			/// The end of the chain; it schedules nothing further.
			/// </summary>
			void call_FinalSound () {
				audio.PlayOneShot (end_Audio);
			}
	}
