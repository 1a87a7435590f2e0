using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolBengalWarrior while BengalWarrior's marker is found.
/// </summary>
public class DefaultTrackableEventHandler4 : DefaultTrackableEventHandler
{
	public static bool track_BoolBengalWarrior;

	public override void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolBengalWarrior = IsFound(newStatus);
	}
}
