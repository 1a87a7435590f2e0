using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolUMumba while UMumba's marker is found.
/// </summary>
public class DefaultTrackableEventHandler2 : DefaultTrackableEventHandler
{
	public static bool track_BoolUMumba;

	public override void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolUMumba = IsFound(newStatus);
	}
}
