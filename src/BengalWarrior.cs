/*
 * Runs a timed intro each time DefaultTrackableEventHandler4 reports its target tracked. It plays
 * the entry sound and shows the logo, then a chain of Invoke steps slides the logo away, shows and
 * animates the model, plays a closing sound and clears infoReplay.afterAni. Losing tracking
 * cancels the chain, and shared infoReplay flags can halt the model or restart the chain.
 */
using UnityEngine;
using Vuforia;

public class BengalWarrior : MonoBehaviour 
{
	public GameObject Kabbdi_BengalWarrior;
	public GameObject logo_BengalWarrior;
	/// <summary>
	/// Set once the intro has started, so the start block runs only once per tracking session or
	/// replay.
	/// </summary>
	bool check_BengalWarrior;
	bool check_BengalWarriorLogo;
	public AudioClip entry_Audio, end_Audio;
	// Use this for initialization
	void Start ()
	{
		check_BengalWarrior = false;
		check_BengalWarriorLogo = false;
		infoReplay.close_AnyAnimationBengalWarrior = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_BengalWarrior && DefaultTrackableEventHandler4.track_BoolBengalWarrior)
		{
			check_BengalWarrior = true;
			
			// The pending steps of an earlier run are cancelled so a replay cannot run them next to
			// the new chain or clear afterAni mid-sequence.
			CancelInvoke("call_Next");
			CancelInvoke("call_Animation");
			CancelInvoke("call_FinalSound");
			CancelInvoke("call_Instr");
			infoReplay.close_AnyAnimationBengalWarrior = false;
			
			logo_BengalWarrior.SetActive(true);
			logo_BengalWarrior.transform.position = new Vector3(114.76f, 10.37f, 0.0f);
			
			audio.PlayOneShot(entry_Audio);
			Kabbdi_BengalWarrior.SetActive(false);
			// Timeline from here: the model appears and the logo starts sliding at 6 s, the
			// animation plays at 8 s, the closing sound at 12 s, and afterAni is cleared at 18 s.
			Invoke("call_Next", 6.0f);
		}
		
		if(check_BengalWarriorLogo)
		{
			print("check_PinkPantherLogo  True............");
			// The logo moves 3.5 units per frame, so its speed follows the frame rate; from x =
			// 114.76 it passes 135 after six frames (135.76).
			logo_BengalWarrior.transform.position = new Vector3(logo_BengalWarrior.transform.position.x+3.5f, logo_BengalWarrior.transform.position.y, logo_BengalWarrior.transform.position.z);
			if(logo_BengalWarrior.transform.position.x > 135.0f)
			{
				check_BengalWarriorLogo = false;
				logo_BengalWarrior.SetActive(false);
			}	
		}
		
		if(!DefaultTrackableEventHandler4.track_BoolBengalWarrior)
		{
			check_BengalWarrior = false;
			check_BengalWarriorLogo = false;
			
			// The model is stopped but left active here; the start block hides it at the next
			// detection.
			Kabbdi_BengalWarrior.gameObject.animation.Stop();
			logo_BengalWarrior.SetActive(false);
			
			CancelInvoke("call_Next");
			CancelInvoke("call_Animation");
			CancelInvoke("call_FinalSound");
			CancelInvoke("call_Instr");
			
			audio.Stop();
			infoReplay.close_AnyAnimationBengalWarrior = false;
		}
		
		if(infoReplay.close_AnyAnimationBengalWarrior && DefaultTrackableEventHandler4.track_BoolBengalWarrior)
		{
			print("BenguluruBulls close_AnyAnimation............");
			Kabbdi_BengalWarrior.gameObject.animation.Stop();
			Kabbdi_BengalWarrior.SetActive(false);
			
			audio.Stop();
		}
		
		if(infoReplay.animation_Replay && DefaultTrackableEventHandler4.track_BoolBengalWarrior)
		{
			print("BenguluruBulls animation_Replay............");
			infoReplay.animation_Replay = false;
			// Clearing the started flag makes the first block restart the intro on the next frame;
			// the shared flag is consumed only while this target is tracked.
			check_BengalWarrior = false;
		}
	}
	void call_Next()
	{
		print("Next...");
		check_BengalWarriorLogo = true;
		Kabbdi_BengalWarrior.SetActive(true);
		
		Invoke("call_Animation", 2.0f);
	}
	void call_Animation()
	{
		Kabbdi_BengalWarrior.gameObject.animation.Play("Take 001");
		Kabbdi_BengalWarrior.gameObject.animation.wrapMode = WrapMode.Once;
		Invoke("call_FinalSound", 4.0f);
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
