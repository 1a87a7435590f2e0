/*
 * When DefaultTrackableEventHandler7 reports the target tracked and SoundScript.firstTime_BOOL is
 * set, plays the entry sound and shows Hold_Object for 2.5 s. It then swaps Hold_Object for the
 * model, which plays its animation once.
 */
using UnityEngine;
using Vuforia;

public class DelhiDabangNew : MonoBehaviour {

	public GameObject Kabbdi_delhi;
	bool check_delhi;
	public AudioClip entry_Audio;
	public GameObject Hold_Object;

	// Use this for initialization
	void Start () 
	{
		check_delhi = false;
	}

	// Update is called once per frame
	void Update () 
	{
		if(!check_delhi && DefaultTrackableEventHandler7.track_BoolDelhi && SoundScript.firstTime_BOOL)
		{
			check_delhi=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 2.5f);
			
			Hold_Object.SetActive(true);
		}	
		
		// Losing tracking resets the started flag and cancels the pending swap, so the next
		// detection starts over with Hold_Object.
		if(!DefaultTrackableEventHandler7.track_BoolDelhi)
		{
			check_delhi = false;
			
			Kabbdi_delhi.gameObject.animation.Stop();
			
			audio.Stop();
			
			CancelInvoke("Call_Animation");
			
			Hold_Object.SetActive(false);
			
			Kabbdi_delhi.SetActive(false);
		}
		
		// Audio
		
		if(SoundScript.audio_VOLUME)
		{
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
		Kabbdi_delhi.SetActive(true);
		
		Kabbdi_delhi.gameObject.animation.Play("Take 001");
		Kabbdi_delhi.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
