/*
 * Nests a named UnityEvent<string> subclass inside an otherwise empty class.
 */
using UnityEngine.Events;

public class LinkImageText
{
    public class HrefClickEvent : UnityEvent<string>
    {
    }
}
