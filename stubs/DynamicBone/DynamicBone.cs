// Stand-in for DynamicBone (Dynamic Bone plug-in): a component that swings a chain of bones.
using UnityEngine;

public class DynamicBone : MonoBehaviour
{
}
