/*
 * Plays a tracked sequence keyed on DefaultTrackableEventHandler6.track_BoolPatna: entry clip and
 * logo, then after 6 seconds the model with a sliding logo. After 2 more seconds it loops "Take
 * 001", and 3 seconds later it plays the end clip. It reads no infoReplay flags, so the overlay's
 * replay and close buttons do not affect it; only losing tracking stops it.
 */
using UnityEngine;
using Vuforia;

public class patna : MonoBehaviour {
		public GameObject Kabbdi_patna;
		public GameObject logo_patna;
		private bool check_patna;
		private bool check_patnaLogo;
		public AudioClip entry_Audio;
		public AudioClip end_Audio;

	// Use this for initialization
	void Start () {
		check_patna = false;
		check_patnaLogo = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The latch prevents restarting the sequence each frame while tracked.
		if (check_patna == false) {
			if (DefaultTrackableEventHandler6.track_BoolPatna == true) {
					check_patna = true;
					logo_patna.SetActive (true);
					logo_patna.transform.position = new Vector3 (173.59f, 8.44f, 0.0f);
					audio.PlayOneShot (entry_Audio);
					Kabbdi_patna.SetActive (false);
					Invoke ("call_Next", 6);
			}
		}
		if (check_patnaLogo == true) {
			print ("check_PinkPantherLogo  True............");
			logo_patna.transform.position = new Vector3 (logo_patna.transform.position.x + 3.5f, logo_patna.transform.position.y, logo_patna.transform.position.z);
			// From x 173.59 at 3.5 per frame, the logo passes 200 on the eighth frame (201.59);
			// seven frames reach only 198.09.
			if (logo_patna.transform.position.x > 200) {
				check_patnaLogo = false;
				logo_patna.SetActive (false);
			}
		}
		if (DefaultTrackableEventHandler6.track_BoolPatna == false) {
			check_patna = false;
			check_patnaLogo = false;
			Kabbdi_patna.gameObject.animation.Stop ();
			logo_patna.SetActive (false);
			CancelInvoke ("call_Next");
			CancelInvoke ("call_Animation");
			CancelInvoke ("call_FinalSound");
			audio.Stop ();
			
		}
	}
	
		void call_Next () {
				print ("Next...");
				check_patnaLogo = true;
				Kabbdi_patna.SetActive (true);
				Invoke ("call_Animation", 2);
		}
	
			void call_Animation () {
				Kabbdi_patna.gameObject.animation.Play ("Take 001");
				Kabbdi_patna.gameObject.animation.wrapMode = WrapMode.Loop;
				Invoke ("call_FinalSound", 3);
		}
	
			/// <summary>
			/// Last step of the chain; nothing is scheduled after it.
			/// </summary>
			void call_FinalSound () {
				audio.PlayOneShot (end_Audio);
			}
	}
