/*
 * A concrete Vuforia cloud recognition behaviour that adds nothing to its abstract base.
 */
using UnityEngine;

namespace Vuforia
{
public class CloudRecoBehaviour : CloudRecoAbstractBehaviour
{

}
}
