using UnityEngine;
using Vuforia;

/// <summary>
/// Sets track_BoolPinkPanther while PinkPanther's marker is found. The handlers of the other teams
/// derive from it and set their own flag.
/// </summary>
public class DefaultTrackableEventHandler : MonoBehaviour, ITrackableEventHandler
{
	public static bool track_BoolPinkPanther;

	// Registers with this marker's trackable.
	protected void Start ()
	{
		GetComponent<TrackableBehaviour>().RegisterTrackableEventHandler(this);
	}

	public virtual void OnTrackableStateChanged (TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		track_BoolPinkPanther = IsFound(newStatus);
	}

	/// <summary>
	/// Detected, tracked and extended tracking count as found; anything else as lost.
	/// </summary>
	protected static bool IsFound (TrackableBehaviour.Status status)
	{
		return status == TrackableBehaviour.Status.DETECTED || status == TrackableBehaviour.Status.TRACKED || status == TrackableBehaviour.Status.EXTENDED_TRACKED;
	}
}
