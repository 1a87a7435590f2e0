/*
 * When DefaultTrackableEventHandler5 reports the target tracked and SoundScript.firstTime_BOOL is
 * set, plays the entry sound and shows Hold_Object for 2 s. It then swaps Hold_Object for the
 * model, which plays its animation once.
 */
using UnityEngine;
using Vuforia;

public class PuneriPaltanNew : MonoBehaviour {

	public GameObject Kabbdi_PuneriPaltan;
	bool check_PuneriPaltan;
	public AudioClip entry_Audio;
	public GameObject Hold_Object;

	// Use this for initialization
	void Start () 
	{
		check_PuneriPaltan = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The started flag keeps this block from firing again each frame; only tracking loss
		// clears it.
		if(!check_PuneriPaltan && DefaultTrackableEventHandler5.track_BoolPuneriPaltan && SoundScript.firstTime_BOOL)
		{
			check_PuneriPaltan=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 2f);
			
			Hold_Object.SetActive(true);
		}	
		
		if(!DefaultTrackableEventHandler5.track_BoolPuneriPaltan)
		{
			check_PuneriPaltan = false;
			
			Kabbdi_PuneriPaltan.gameObject.animation.Stop();
			
			audio.Stop();
			
			CancelInvoke("Call_Animation");
			
			Hold_Object.SetActive(false);
			
			Kabbdi_PuneriPaltan.SetActive(false);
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
		// The placeholder is hidden and the model shown in the same call, so they swap within one
		// frame.
		Hold_Object.SetActive(false);
		Kabbdi_PuneriPaltan.SetActive(true);
		
		Kabbdi_PuneriPaltan.gameObject.animation.Play("Take 001");
		Kabbdi_PuneriPaltan.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
