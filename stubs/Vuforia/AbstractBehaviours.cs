// Stand-in for the Vuforia AR SDK's behaviours, not Vuforia's code: the camera background and
// cloud recognition need a device and a renderer, so they do nothing here.
using UnityEngine;

namespace Vuforia
{
	public class BackgroundPlaneAbstractBehaviour : MonoBehaviour
	{
	}

	public class CloudRecoAbstractBehaviour : MonoBehaviour
	{
	}

	/// <summary>
	/// A cylinder marker, found or lost like any trackable.
	/// </summary>
	public class CylinderTargetAbstractBehaviour : TrackableBehaviour
	{
	}
}
