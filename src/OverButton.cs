/*
 * A Button that also raises UnityEvents when the pointer enters or leaves it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 继承自Button，为鼠标悬停动作添加回调点
/// </summary>
[AddComponentMenu("UI/OverButton")]
public class OverButton : Button{
    /// <summary>
    /// Only the enter event is serialized, so only it appears in the Inspector; the exit event has
    /// to be wired from code.
    /// </summary>
    [SerializeField]
    private MouseEvent m_onMouseOver = new MouseEvent();
    MouseEvent m_onMouseOut = new MouseEvent();

    public OverButton.MouseEvent onMouseOver {
        get{
            return this.m_onMouseOver;
        }
        set{
            this.m_onMouseOver = value;
        }
    }

    public OverButton.MouseEvent onMouseOut {
        get{
            return this.m_onMouseOut;
        }
        set{
            this.m_onMouseOut = value;
        }
    }

    public override void OnPointerEnter(PointerEventData eventData){
        // The base call runs first, so Button's own highlight transition is applied before
        // listeners run.
        base.OnPointerEnter(eventData);
        if (this.onMouseOver != null) {
            this.onMouseOver.Invoke();
        }
    }

    public override void OnPointerExit(PointerEventData eventData){
        base.OnPointerExit(eventData);
        if (this.onMouseOut != null) {
            this.onMouseOut.Invoke();
        }
    }

    /// <summary>
    /// Serializable lets Unity store the listeners of the serialized field.
    /// </summary>
    [System.Serializable]
    public class MouseEvent : UnityEvent {}
}
