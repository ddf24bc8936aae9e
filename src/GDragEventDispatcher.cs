/*
 * An empty MonoBehaviour: a component with no fields or methods.
 */
using UnityEngine;

public class GDragEventDispatcher : MonoBehaviour
{
}
