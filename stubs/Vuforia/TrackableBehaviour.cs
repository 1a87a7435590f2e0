// Stand-in for the Vuforia AR SDK's trackable API, not Vuforia's code: no camera or tracker runs
// here; the host's camera says when a marker is found or lost.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
	/// <summary>
	/// A marker the camera can find; it tells each registered handler when its status changes.
	/// </summary>
	public class TrackableBehaviour : MonoBehaviour
	{
		public enum Status { NOT_FOUND, DETECTED, TRACKED, EXTENDED_TRACKED }

		Status status = Status.NOT_FOUND;
		readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();

		/// <summary>
		/// The handler is told the current status at once, and every change after.
		/// </summary>
		public void RegisterTrackableEventHandler(ITrackableEventHandler handler)
		{
			handlers.Add(handler);
			handler.OnTrackableStateChanged(status, status);
		}

		/// <summary>
		/// Called by the host's camera when the marker is found or lost.
		/// </summary>
		public void SetStatus(Status newStatus)
		{
			Status previous = status;
			status = newStatus;
			foreach (ITrackableEventHandler handler in handlers)
				handler.OnTrackableStateChanged(previous, newStatus);
		}
	}

	public interface ITrackableEventHandler
	{
		void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
	}
}
