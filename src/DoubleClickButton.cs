using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A Button that also reports double clicks. A click is a press and release with no exit between;
/// a second click released within interval seconds of the first invokes OnDoubleClick once, and the
/// count starts again. Single clicks still reach onClick.
/// </summary>
public class DoubleClickButton : Button
{
    [System.Serializable]
    public class DoubleClickedEvent : UnityEvent {}

    [SerializeField]
    private DoubleClickedEvent m_OnDoubleClick = new DoubleClickedEvent();

    /// <summary>
    /// Seconds allowed between the releases of the two clicks.
    /// </summary>
    [SerializeField]
    private float interval = 0.3f;

    private bool isPressed = false;
    private bool hasFirstClick = false;
    private float firstClickTime;

    public DoubleClickedEvent OnDoubleClick
    {
        get { return m_OnDoubleClick; }
        set { m_OnDoubleClick = value; }
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);
        isPressed = true;
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);
        if (!isPressed)
        {
            return;
        }
        isPressed = false;
        if (hasFirstClick && Time.time - firstClickTime <= interval)
        {
            hasFirstClick = false;
            m_OnDoubleClick.Invoke();
            return;
        }
        hasFirstClick = true;
        firstClickTime = Time.time;
    }

    public override void OnPointerExit(PointerEventData eventData)
    {
        base.OnPointerExit(eventData);
        isPressed = false;
        hasFirstClick = false;
    }
}
