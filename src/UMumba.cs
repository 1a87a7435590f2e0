/*
 * Plays the same tracked sequence as the other team scripts, keyed on
 * DefaultTrackableEventHandler2.track_BoolUMumba: entry clip and logo, then after 6 seconds the
 * model with a sliding logo. After 2 more seconds it loops "Take 001", 3 later it plays the end
 * clip, and 6 after that it clears infoReplay.afterAni. Steps chain through Invoke, so
 * CancelInvoke on tracking loss stops the rest.
 */
using UnityEngine;
	using Vuforia;

	public class UMumba: MonoBehaviour {
		public GameObject Kabbdi_UMumba;
		public GameObject logo_UMumba;
		private bool check_UMumba;
		private bool check_UMumbaLogo;
		public AudioClip entry_Audio;
		public AudioClip end_Audio;

		// Use this for initialization
		void Start () {
			check_UMumba = false;
			check_UMumbaLogo = false;
			infoReplay.close_AnyAnimationUMumbai = false;
		}
		
		// Update is called once per frame
		void Update () {
			// The latch keeps the start from repeating each frame while the target stays tracked.
			if (check_UMumba == false) {
				if (DefaultTrackableEventHandler2.track_BoolUMumba == true) {
						check_UMumba = true;
						// Drops the steps still pending from an earlier run.
						CancelInvoke ("call_Next");
						CancelInvoke ("call_Animation");
						CancelInvoke ("call_FinalSound");
						CancelInvoke ("call_Instr");
						infoReplay.close_AnyAnimationUMumbai = false;
						logo_UMumba.SetActive (true);
						logo_UMumba.transform.position = new Vector3 (57.0f, 9.42f, 1.3f);
						audio.PlayOneShot (entry_Audio);
						Kabbdi_UMumba.SetActive (false);
						Invoke ("call_Next", 6);
				}
			}
			if (check_UMumbaLogo == true) {
				print ("check_PinkPantherLogo  True............");
				logo_UMumba.transform.position = new Vector3 (logo_UMumba.transform.position.x + 3.5f, logo_UMumba.transform.position.y, logo_UMumba.transform.position.z);
				// From x 57.0 at 3.5 per frame, the logo passes 75 on the sixth frame (78.0); the
				// fifth frame gives 74.5, which is not enough.
				if (logo_UMumba.transform.position.x > 75) {
						check_UMumbaLogo = false;
						logo_UMumba.SetActive (false);
				}
			}
			if (DefaultTrackableEventHandler2.track_BoolUMumba == false) {
				check_UMumba = false;
				check_UMumbaLogo = false;
				Kabbdi_UMumba.gameObject.animation.Stop ();
				logo_UMumba.SetActive (false);
				CancelInvoke ("call_Next");
				CancelInvoke ("call_Animation");
				CancelInvoke ("call_FinalSound");
				CancelInvoke ("call_Instr");
				audio.Stop ();
				infoReplay.close_AnyAnimationUMumbai = false;
				
			}			
			// Stops the model each frame while infoReplay's close button flag is set and the
			// target is tracked.
			if(infoReplay.close_AnyAnimationUMumbai==true && DefaultTrackableEventHandler2.track_BoolUMumba==true){
				print("BenguluruBulls close_AnyAnimation............");
				Kabbdi_UMumba.gameObject.animation.Stop ();
				Kabbdi_UMumba.SetActive(false);
				audio.Stop();
				
			}
			// Consumes the shared replay flag, so the first tracked script to see it restarts and
			// resets the flag for others.
			if(infoReplay.animation_Replay==true && DefaultTrackableEventHandler2.track_BoolUMumba==true){
				print("BenguluruBulls animation_Replay............");
				infoReplay.animation_Replay=false;
				check_UMumba=false;
			}			
		}
		
		void call_Next () {
						check_UMumbaLogo = true;
						Kabbdi_UMumba.SetActive (true);
						Invoke ("call_Animation", 2);
					}
		
				void call_Animation () {
						Kabbdi_UMumba.gameObject.animation.Play ("Take 001");
						Kabbdi_UMumba.gameObject.animation.wrapMode = WrapMode.Loop;
						Invoke ("call_FinalSound", 3);
					}
		
			void call_FinalSound () {
						audio.PlayOneShot (end_Audio);					
						Invoke ("call_Instr", 6);
					}
		
					void call_Instr () {
						infoReplay.afterAni = false;		
				}

	}
