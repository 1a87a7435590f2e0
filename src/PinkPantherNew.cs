/*
 * When DefaultTrackableEventHandler reports the target tracked and SoundScript.firstTime_BOOL is
 * set, plays the entry sound and shows Hold_Object for 3 s. It then swaps Hold_Object for the
 * model and plays the model's animation once.
 */
using UnityEngine;
using Vuforia;

public class PinkPantherNew : MonoBehaviour {

	public GameObject Kabbdi_PinkPanther;
	bool check_PinkPanther;
	public AudioClip entry_Audio;
	public GameObject Hold_Object;

	// Use this for initialization
	void Start () 
	{
		check_PinkPanther = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_PinkPanther && DefaultTrackableEventHandler.track_BoolPinkPanther && SoundScript.firstTime_BOOL)
		{
			check_PinkPanther=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 3f);
			
			Hold_Object.SetActive(true);
		}	
		
		if(!DefaultTrackableEventHandler.track_BoolPinkPanther)
		{
			check_PinkPanther = false;
			
			Kabbdi_PinkPanther.gameObject.animation.Stop();
			
			audio.Stop();
			
			// Cancelling the pending swap stops Call_Animation from showing the model after
			// tracking is lost.
			CancelInvoke("Call_Animation");
			
			Hold_Object.SetActive(false);
			
			Kabbdi_PinkPanther.SetActive(false);
		}

		// Audio

		if(SoundScript.audio_VOLUME)
		{
			// Mute mirrors SoundScript.audio_VOLUME on every frame, not only at start.
			audio.mute = false;
		}
		else
		{
			audio.mute = true;
		}
	}
	void Call_Animation()
	{
		Hold_Object.SetActive(false);
		Kabbdi_PinkPanther.SetActive(true);
		
		Kabbdi_PinkPanther.gameObject.animation.Play("Take 001");
		Kabbdi_PinkPanther.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
