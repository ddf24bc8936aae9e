using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A Button that tells a quick click from a long press. A press invokes OnClickDown; held for Delay
/// seconds, OnLongClickDown (once). The release invokes OnImmediateClickUp before Delay or
/// OnLongClickUp after it, with the seconds held. Leaving the button during a long press invokes
/// OnLongClickExit and ends the press, so no release event follows. After a long press the click
/// does not reach onClick.
/// </summary>
public class SpecialLongClickButton : Button
{
    [System.Serializable]
    public class LongClickEvent : UnityEvent {}

    [System.Serializable]
    public class LongClickEventEx : UnityEvent<float> {}

    public float Delay = 0.5f;

    public LongClickEvent OnClickDown { get; set; } = new LongClickEvent();
    public LongClickEvent OnLongClickDown { get; set; } = new LongClickEvent();
    public LongClickEventEx OnImmediateClickUp { get; set; } = new LongClickEventEx();
    public LongClickEventEx OnLongClickUp { get; set; } = new LongClickEventEx();
    public LongClickEvent OnLongClickExit { get; set; } = new LongClickEvent();

    private bool isPressed = false;
    private bool isLongPress = false;
    private float downTime;

    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);
        isPressed = true;
        isLongPress = false;
        downTime = Time.time;
        OnClickDown.Invoke();
    }

    void Update()
    {
        if (isPressed && !isLongPress && Time.time - downTime >= Delay)
        {
            isLongPress = true;
            OnLongClickDown.Invoke();
        }
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);
        if (!isPressed)
        {
            return;
        }
        isPressed = false;
        float held = Time.time - downTime;
        if (isLongPress)
        {
            OnLongClickUp.Invoke(held);
        }
        else
        {
            OnImmediateClickUp.Invoke(held);
        }
    }

    public override void OnPointerExit(PointerEventData eventData)
    {
        base.OnPointerExit(eventData);
        if (isPressed && isLongPress)
        {
            isPressed = false;
            OnLongClickExit.Invoke();
        }
    }

    public override void OnPointerClick(PointerEventData eventData)
    {
        if (!isLongPress)
        {
            base.OnPointerClick(eventData);
        }
    }
}
