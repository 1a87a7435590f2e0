/*
 * Runs a timed intro while DefaultTrackableEventHandler3 reports its target tracked. It plays the
 * entry sound and shows the logo, then Invoke steps slide the logo off, show and animate the
 * model, play a closing sound and clear infoReplay.afterAni. Update also moves the logo, resets
 * everything on tracking loss, and obeys the shared infoReplay close and replay flags.
 */
using UnityEngine;
using Vuforia;

public class BenguluruBulls : MonoBehaviour 
{
	public GameObject Kabbdi_BenguluruBulls;
	public GameObject logo_BenguluruBulls;
	bool check_BenguluruBulls;
	bool check_BenguluruBullsLogo;
	public AudioClip entry_Audio, end_Audio;
	// Use this for initialization
	void Start ()
	{
		check_BenguluruBulls = false;
		check_BenguluruBullsLogo = false;
		infoReplay.close_AnyAnimationBenguluruBulls = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_BenguluruBulls && DefaultTrackableEventHandler3.track_BoolBengluruBulls)
		{
			check_BenguluruBulls = true;
			
			// Cancels the leftover steps of the previous run before starting over.
			CancelInvoke("call_Next");
			CancelInvoke("call_Animation");
			CancelInvoke("call_FinalSound");
			CancelInvoke("call_Instr");
			infoReplay.close_AnyAnimationBenguluruBulls = false;
			
			logo_BenguluruBulls.SetActive(true);
			logo_BenguluruBulls.transform.position = new Vector3(88.87f, 10.5f, 4.5f);
			
			audio.PlayOneShot(entry_Audio);
			Kabbdi_BenguluruBulls.SetActive(false);
			// Timeline: the logo slide and the model start at 6 s, the animation plays at 8 s, the
			// closing sound at 11 s, and afterAni is cleared at 17 s.
			Invoke("call_Next", 6.0f);
		}
		
		if(check_BenguluruBullsLogo)
		{
			logo_BenguluruBulls.transform.position = new Vector3(logo_BenguluruBulls.transform.position.x+3.5f, logo_BenguluruBulls.transform.position.y, logo_BenguluruBulls.transform.position.z);
			// At 3.5 units per frame from x = 88.87, the logo passes 115 on the eighth frame
			// (116.87) and then hides.
			if(logo_BenguluruBulls.transform.position.x > 115.0f)
			{
				check_BenguluruBullsLogo = false;
				logo_BenguluruBulls.SetActive(false);
			}	
		}
		
		if(!DefaultTrackableEventHandler3.track_BoolBengluruBulls)
		{
			check_BenguluruBulls = false;
			check_BenguluruBullsLogo = false;
			
			Kabbdi_BenguluruBulls.gameObject.animation.Stop();
			logo_BenguluruBulls.SetActive(false);
			
			CancelInvoke("call_Next");
			CancelInvoke("call_Animation");
			CancelInvoke("call_FinalSound");
			CancelInvoke("call_Instr");
			
			audio.Stop();
			// Clearing the close flag on loss means a new session starts with the model free to
			// show.
			infoReplay.close_AnyAnimationBenguluruBulls = false;
		}
		
		if(infoReplay.close_AnyAnimationBenguluruBulls && DefaultTrackableEventHandler3.track_BoolBengluruBulls)
		{
			print("BenguluruBulls close_AnyAnimation............");
			Kabbdi_BenguluruBulls.gameObject.animation.Stop();
			// This runs every frame while the flag stays set and the target is tracked, keeping
			// the model hidden and silent until the flag is cleared on a new start or on tracking
			// loss.
			Kabbdi_BenguluruBulls.SetActive(false);
			
			audio.Stop();
		}
		
		if(infoReplay.animation_Replay && DefaultTrackableEventHandler3.track_BoolBengluruBulls)
		{
			print("BenguluruBulls animation_Replay............");
			infoReplay.animation_Replay = false;
			check_BenguluruBulls = false;
		}
	}
	void call_Next()
	{
		print("Next...");
		check_BenguluruBullsLogo = true;
		Kabbdi_BenguluruBulls.SetActive(true);
		
		Invoke("call_Animation", 2.0f);
	}
	void call_Animation()
	{
		Kabbdi_BenguluruBulls.gameObject.animation.Play("Take 001");
		Kabbdi_BenguluruBulls.gameObject.animation.wrapMode = WrapMode.Once;
		Invoke("call_FinalSound", 3.0f);
	}
	void call_FinalSound()
	{
		audio.PlayOneShot(end_Audio);
		Invoke("call_Instr", 6.0f);
	}
	void call_Instr()
	{
		infoReplay.afterAni = false;
	}
}
