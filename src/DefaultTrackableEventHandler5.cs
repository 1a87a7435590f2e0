using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolPuneriPaltan while PuneriPaltan's marker is found.
/// </summary>
public class DefaultTrackableEventHandler5 : DefaultTrackableEventHandler
{
	public static bool track_BoolPuneriPaltan;

	public override void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolPuneriPaltan = IsFound(newStatus);
	}
}
