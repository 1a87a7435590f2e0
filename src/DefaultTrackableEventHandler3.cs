using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolBengluruBulls while BengluruBulls's marker is found.
/// </summary>
public class DefaultTrackableEventHandler3 : DefaultTrackableEventHandler
{
	public static bool track_BoolBengluruBulls;

	public override void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolBengluruBulls = IsFound(newStatus);
	}
}
