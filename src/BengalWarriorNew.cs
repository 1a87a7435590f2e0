/*
 * Plays a two-part model animation when DefaultTrackableEventHandler4 reports the target tracked
 * and SoundScript.firstTime_BOOL is set. The first part starts at once with the entry sound, and
 * the second part follows four seconds later.
 */
using UnityEngine;
using Vuforia;

public class BengalWarriorNew : MonoBehaviour {

	public GameObject Kabbdi_BengalWarrior;
	bool check_BengalWarrior;
	public AudioClip entry_Audio;

	// Use this for initialization
	void Start () 
	{
		check_BengalWarrior = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_BengalWarrior && DefaultTrackableEventHandler4.track_BoolBengalWarrior && SoundScript.firstTime_BOOL)
		{
			check_BengalWarrior=true;
			
			audio.PlayOneShot(entry_Audio);
			
			Invoke("Call_Animation", 4f);
			
			Kabbdi_BengalWarrior.SetActive(true);
			Kabbdi_BengalWarrior.gameObject.animation.Play("TakeBengal_1");
		}	
		
		if(!DefaultTrackableEventHandler4.track_BoolBengalWarrior)
		{
			check_BengalWarrior = false;
			
			Kabbdi_BengalWarrior.gameObject.animation.Stop();
			
			audio.Stop();
			
			// Cancelling keeps a pending second part from playing on a model that tracking loss
			// has just hidden.
			CancelInvoke("Call_Animation");
			
			Kabbdi_BengalWarrior.SetActive(false);
		}
		
		// Audio

		if(SoundScript.audio_VOLUME)
		{
			// Mute follows SoundScript.audio_VOLUME every frame, so a change there takes effect at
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
		Kabbdi_BengalWarrior.gameObject.animation.Play("TakeBengal_2");
		Kabbdi_BengalWarrior.gameObject.animation.wrapMode = WrapMode.Once;
	}
}
