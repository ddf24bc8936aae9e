/*
 * Holds an inspector-editable flag, true by default, and exposes it read-only through
 * IsNotIgnoreRayCast.
 */
using UnityEngine;

public class NotIgnoreRayCast : MonoBehaviour
{
    [SerializeField]
    private bool isNotIgnoreRayCast = true;

    public bool IsNotIgnoreRayCast
    {
        get
        {
            return isNotIgnoreRayCast;
        }
    }
}
