using UnityEngine;

namespace Vuforia
{
    /// <summary>
    /// The background plane allows Unity to mix the AR scene with the in-game scene.
    /// </summary>
    public class BackgroundPlaneBehaviour : BackgroundPlaneAbstractBehaviour
    {
    }
}
