/*
 * When DefaultTrackableEventHandler1 reports the target tracked and SoundScript.firstTime_BOOL is
 * set, plays the entry sound and the model's first clip at once, then the second clip after 4 s.
 * Losing tracking stops the sound and animation, cancels the pending clip and hides the model.
 */
using UnityEngine;
using Vuforia;

public class Telgutitansnew : MonoBehaviour {

	public GameObject Kabbdi_TelguTitans;
	bool check_TelguTitans;
	public AudioClip entry_Audio;

	// Use this for initialization
	void Start () 
	{
		check_TelguTitans = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_TelguTitans && DefaultTrackableEventHandler1.track_BoolTelguTitans && SoundScript.firstTime_BOOL)
		{
			check_TelguTitans=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 4f);
			
			Kabbdi_TelguTitans.SetActive(true);
			Kabbdi_TelguTitans.gameObject.animation.Play("TakeRahul_1");
		}	
		
		// Because the model is stopped and hidden here, the next detection begins again from the
		// first clip.
		if(!DefaultTrackableEventHandler1.track_BoolTelguTitans)
		{
			check_TelguTitans = false;
			
			Kabbdi_TelguTitans.gameObject.animation.Stop();
			
			audio.Stop();
			
			CancelInvoke("Call_Animation");
			
			Kabbdi_TelguTitans.SetActive(false);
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
		Kabbdi_TelguTitans.gameObject.animation.Play("TakeRahul_2");
		Kabbdi_TelguTitans.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
