using UnityEngine;

namespace Vuforia
{
    /// <summary>
    /// A CylinderTargetBehaviour implements an AR cylinder target at runtime.
    /// </summary>
    public class CylinderTargetBehaviour : CylinderTargetAbstractBehaviour
    {
    }
}
