using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolTelguTitans while TelguTitans's marker is found.
/// </summary>
public class DefaultTrackableEventHandler1 : DefaultTrackableEventHandler
{
	public static bool track_BoolTelguTitans;

	public override void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolTelguTitans = IsFound(newStatus);
	}
}
