/*
 * When DefaultTrackableEventHandler2 reports the target tracked and SoundScript.firstTime_BOOL is
 * set, plays the entry sound and shows Hold_Object for 3 s. It then swaps Hold_Object for the
 * model and plays the model's animation once.
 */
using UnityEngine;
using Vuforia;

public class mumbaiNew : MonoBehaviour {

	public GameObject Kabbdi_UMumba;
	bool check_UMumba;
	public AudioClip entry_Audio;
	public GameObject Hold_Object;

	// Use this for initialization
	void Start () 
	{
		check_UMumba = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_UMumba && DefaultTrackableEventHandler2.track_BoolUMumba && SoundScript.firstTime_BOOL)
		{
			check_UMumba=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 3f);
			
			Hold_Object.SetActive(true);
		}	
		
		if(!DefaultTrackableEventHandler2.track_BoolUMumba)
		{
			check_UMumba = false;
			
			Kabbdi_UMumba.gameObject.animation.Stop();
			
			audio.Stop();
			
			// Cancelling the pending swap keeps the model of a lost target from being shown 3 s
			// later.
			CancelInvoke("Call_Animation");
			
			Hold_Object.SetActive(false);
			
			Kabbdi_UMumba.SetActive(false);
		}
		
		// Audio
		
		if(SoundScript.audio_VOLUME)
		{
			// Mute follows SoundScript.audio_VOLUME on every frame.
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
		Kabbdi_UMumba.SetActive(true);
		
		Kabbdi_UMumba.gameObject.animation.Play("Take 001");
		Kabbdi_UMumba.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
