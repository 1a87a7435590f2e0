/*
 * When DefaultTrackableEventHandler3 reports the target tracked and SoundScript.firstTime_BOOL is
 * set, plays the entry sound and shows Hold_Object for 1.8 s. It then swaps Hold_Object for the
 * model and plays the model's animation once; losing tracking hides both and cancels the swap.
 */
using UnityEngine;
using Vuforia;

public class BengluruBullsNew : MonoBehaviour {

	public GameObject Kabbdi_BenguluruBulls;
	bool check_BenguluruBulls;
	public AudioClip entry_Audio;
	public GameObject Hold_Object;

	// Use this for initialization
	void Start () 
	{
		check_BenguluruBulls = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// firstTime_BOOL is checked only here, so clearing it stops new starts but not a running
		// one.
		if(!check_BenguluruBulls && DefaultTrackableEventHandler3.track_BoolBengluruBulls && SoundScript.firstTime_BOOL)
		{
			check_BenguluruBulls=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 1.8f);
			
			Hold_Object.SetActive(true);
		}	
		
		if(!DefaultTrackableEventHandler3.track_BoolBengluruBulls)
		{
			check_BenguluruBulls = false;
			
			Kabbdi_BenguluruBulls.gameObject.animation.Stop();
			
			audio.Stop();
			
			CancelInvoke("Call_Animation");
			
			Hold_Object.SetActive(false);
			
			Kabbdi_BenguluruBulls.SetActive(false);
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
		Kabbdi_BenguluruBulls.SetActive(true);
		
		Kabbdi_BenguluruBulls.gameObject.animation.Play("Take 001");
		Kabbdi_BenguluruBulls.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
