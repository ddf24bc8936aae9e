/*
 * Declares only a parameterless callback delegate type on a MonoBehaviour.
 */
using UnityEngine;

public class HUDManager : MonoBehaviour
{
    public delegate void OnCreateMeshComplete();
}
