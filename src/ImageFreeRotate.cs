/*
 * A MonoBehaviour with no members of its own, registered for Lua.
 */
using UnityEngine;

public class ImageFreeRotate : MonoBehaviour
{
}
