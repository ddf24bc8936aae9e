/*
 * A Button subclass declaring two nested events: one without arguments, one carrying a float.
 */
using UnityEngine.Events;
using UnityEngine.UI;

public class LongClickButton : Button
{
    public class LongClickEvent : UnityEvent
    {
    }

    public class LongClickEventEx : UnityEvent<float>
    {
    }
}
