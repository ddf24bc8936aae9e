/*
 * Holds only a nested LinkClickEvent, a UnityEvent carrying one string.
 */
using UnityEngine.Events;

public class UITextMeshPro
{
    public class LinkClickEvent : UnityEvent<string>
    {
    }
}
