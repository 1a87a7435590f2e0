/*
 * Runs a timed intro while DefaultTrackableEventHandler reports the target tracked. The entry
 * sound and logo come first, then Invoke steps slide the logo off, show and animate the model,
 * play a closing sound and clear infoReplay.afterAni. Shared infoReplay flags let other code halt
 * the model or restart the intro.
 */
using UnityEngine;
using Vuforia;

public class PinkPanther : MonoBehaviour 
{
	public GameObject Kabbdi_PinkPanther;
	public GameObject logo_PinkPanther;
	bool check_PinkPanther;
	bool check_PinkPantherLogo;
	public AudioClip entry_Audio, end_Audio;
	// Use this for initialization
	void Start () 
	{
		check_PinkPanther = false;
		check_PinkPantherLogo = false;
		infoReplay.close_AnyAnimationPinkPanther = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_PinkPanther && DefaultTrackableEventHandler.track_BoolPinkPanther)
		{
			check_PinkPanther = true;
			infoReplay.close_AnyAnimationPinkPanther = false;
			
			// Steps left over from an earlier run are cancelled so that a replay does not run two
			// chains at once.
			CancelInvoke("call_Next");
			CancelInvoke("call_PantherAnimation");
			CancelInvoke("call_FinalSound");
			CancelInvoke("call_Instr");
			
			logo_PinkPanther.SetActive(true);
			logo_PinkPanther.transform.position = new Vector3(-5.64f, 9.32f, 4.8f);
			
			audio.PlayOneShot(entry_Audio);
			Kabbdi_PinkPanther.SetActive(false);
			// Timeline: the logo slide and the model start at 6 s, the animation plays at 8 s, the
			// closing sound at 11 s, and afterAni is cleared at 14 s.
			Invoke("call_Next", 6.0f);
		}
		
		if(check_PinkPantherLogo)
		{
			logo_PinkPanther.transform.position = new Vector3(logo_PinkPanther.transform.position.x+3.5f, logo_PinkPanther.transform.position.y, logo_PinkPanther.transform.position.z);
			// At 3.5 units per frame from x = -5.64, the logo passes 20 on the eighth frame
			// (22.36) and then hides.
			if(logo_PinkPanther.transform.position.x > 20.0f)
			{
				check_PinkPantherLogo = false;
				logo_PinkPanther.SetActive(false);
			}	
		}
		
		// Resets the sequence while untracked.
		if(!DefaultTrackableEventHandler.track_BoolPinkPanther)
		{
			check_PinkPanther = false;
			check_PinkPantherLogo = false;
			Kabbdi_PinkPanther.gameObject.animation.Stop();
			logo_PinkPanther.SetActive(false);
			CancelInvoke("call_Next");
			CancelInvoke("call_PantherAnimation");
			CancelInvoke("call_FinalSound");
			CancelInvoke("call_Instr");
			
			audio.Stop();
			infoReplay.close_AnyAnimationPinkPanther = false;
		}
		
		if(infoReplay.close_AnyAnimationPinkPanther && DefaultTrackableEventHandler.track_BoolPinkPanther)
		{
			print("PinkPanther close_AnyAnimation............");
			Kabbdi_PinkPanther.gameObject.animation.Stop();
			Kabbdi_PinkPanther.SetActive(false);
			
			audio.Stop();
		}
		
		if(infoReplay.animation_Replay && DefaultTrackableEventHandler.track_BoolPinkPanther)
		{
			print("PinkPanther animation_Replay............");
			infoReplay.animation_Replay = false;
			// On the next frame the start block sees the cleared flag and replays the whole intro;
			// the shared replay flag is consumed here.
			check_PinkPanther = false;
		}
	}
	void call_Next()
	{
		check_PinkPantherLogo = true;
		Kabbdi_PinkPanther.SetActive(true);
		Invoke("call_PantherAnimation", 2.0f);
	}
	void call_PantherAnimation()
	{
		Kabbdi_PinkPanther.gameObject.animation.Play("Take 001");
		Kabbdi_PinkPanther.gameObject.animation.wrapMode = WrapMode.Once;
		Invoke("call_FinalSound", 3.0f);
	}
	void call_FinalSound()
	{
		audio.PlayOneShot(end_Audio);
		Invoke("call_Instr", 3.0f);
	}
	void call_Instr()
	{
		infoReplay.afterAni = false;
	}
}
