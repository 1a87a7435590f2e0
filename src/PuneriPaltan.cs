/*
 * Runs a timed intro while DefaultTrackableEventHandler5 reports the target tracked. The entry
 * sound and logo come first, then the logo slides off while the model appears, animates once and
 * is followed by a closing sound. Losing tracking cancels the chain and resets it for the next
 * detection.
 */
using UnityEngine;
using Vuforia;

public class PuneriPaltan : MonoBehaviour
{
	public GameObject Kabbdi_PuneriPaltan;
	public GameObject logo_PuneriPaltan;
	bool check_PuneriPaltan;
	bool check_PuneriPaltanLogo;
	public AudioClip entry_Audio, end_Audio;
	// Use this for initialization
	void Start ()
	{
		check_PuneriPaltan = false;
		check_PuneriPaltanLogo = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!check_PuneriPaltan && DefaultTrackableEventHandler5.track_BoolPuneriPaltan)
		{
			check_PuneriPaltan = true;
			
			logo_PuneriPaltan.SetActive(true);
			logo_PuneriPaltan.transform.position = new Vector3(125.81f, 27.56f, -2.65f);
			
			audio.PlayOneShot(entry_Audio);
			Kabbdi_PuneriPaltan.SetActive(false);
			// Timeline: the logo slide and the model start at 6 s, the animation plays at 8 s, and
			// the closing sound at 9 s.
			Invoke("call_Next", 6.0f);
		}
		
		if(check_PuneriPaltanLogo)
		{
			print("check_PinkPantherLogo  True............");
			logo_PuneriPaltan.transform.position = new Vector3(logo_PuneriPaltan.transform.position.x+3.5f, logo_PuneriPaltan.transform.position.y, logo_PuneriPaltan.transform.position.z);
			// At 3.5 units per frame from x = 125.81, the logo passes 150 on the seventh frame
			// (150.31) and then hides.
			if(logo_PuneriPaltan.transform.position.x > 150.0f)
			{
				check_PuneriPaltanLogo = false;
				logo_PuneriPaltan.SetActive(false);
			}	
		}
		
		if(!DefaultTrackableEventHandler5.track_BoolPuneriPaltan)
		{
			check_PuneriPaltan = false;
			check_PuneriPaltanLogo = false;
			// The model is stopped but stays active; the start block hides it at the next
			// detection.
			Kabbdi_PuneriPaltan.gameObject.animation.Stop();
			logo_PuneriPaltan.SetActive(false);
			CancelInvoke("call_Next");
			CancelInvoke("call_Animation");
			CancelInvoke("call_FinalSound");
			
			audio.Stop();
		}
	}
	void call_Next()
	{
		print("Next...");
		check_PuneriPaltanLogo = true;
		Kabbdi_PuneriPaltan.SetActive(true);
		Invoke("call_Animation", 2.0f);
	}
	void call_Animation()
	{
		Kabbdi_PuneriPaltan.gameObject.animation.Play("Take 001");
		Kabbdi_PuneriPaltan.gameObject.animation.wrapMode = WrapMode.Once;
		Invoke("call_FinalSound", 1.0f);
	}
	void call_FinalSound()
	{
		audio.PlayOneShot(end_Audio);
	}
}
