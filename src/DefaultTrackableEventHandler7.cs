using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolDelhi while Delhi's marker is found.
/// </summary>
public class DefaultTrackableEventHandler7 : DefaultTrackableEventHandler
{
	public static bool track_BoolDelhi;

	public override void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolDelhi = IsFound(newStatus);
	}
}
