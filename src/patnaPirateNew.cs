/*
 * When DefaultTrackableEventHandler6 reports the target tracked and SoundScript.firstTime_BOOL is
 * set, plays the entry sound and the model's first clip together, then the second clip after 6 s.
 * Losing tracking stops the sound and animation, cancels the pending clip and hides the model.
 */
using UnityEngine;
using Vuforia;

public class patnaPirateNew : MonoBehaviour {

	public GameObject Kabbdi_patna;
	bool check_patna;
	public AudioClip entry_Audio;

	// Use this for initialization
	void Start () 
	{
		check_patna = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_patna && DefaultTrackableEventHandler6.track_BoolPatna && SoundScript.firstTime_BOOL)
		{
			check_patna=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 6f);
			
			Kabbdi_patna.SetActive(true);
			Kabbdi_patna.gameObject.animation.Play("TakePatna_1");
		}	
		
		if(!DefaultTrackableEventHandler6.track_BoolPatna)
		{
			check_patna = false;
			
			Kabbdi_patna.gameObject.animation.Stop();
			
			audio.Stop();
			
			CancelInvoke("Call_Animation");
			
			Kabbdi_patna.SetActive(false);
		}
		
		// Audio
		
		if(SoundScript.audio_VOLUME)
		{
			// Mute mirrors SoundScript.audio_VOLUME every frame, so a change there takes effect at
			// once.
			audio.mute = false;
		}
		else
		{
			audio.mute = true;
		}
	}
	void Call_Animation()
	{
		Kabbdi_patna.gameObject.animation.Play("TakePatna_2");
		Kabbdi_patna.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
