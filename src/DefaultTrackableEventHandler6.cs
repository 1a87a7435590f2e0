using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolPatna while Patna's marker is found.
/// </summary>
public class DefaultTrackableEventHandler6 : DefaultTrackableEventHandler
{
	public static bool track_BoolPatna;

	public override void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolPatna = IsFound(newStatus);
	}
}
