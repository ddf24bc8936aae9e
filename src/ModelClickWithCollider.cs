/*
 * Raises the OnClick UnityEvent on each pointer click that the EventSystem delivers to this
 * object.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 模型的点击响应
/// </summary>
public class ModelClickWithCollider : MonoBehaviour,IPointerClickHandler
{
    public class ButtonClickerEvent : UnityEvent { }
    private ButtonClickerEvent m_OnClick = new ButtonClickerEvent();

    public ButtonClickerEvent OnClick 
    { 
        get { return m_OnClick; }
        // Assigning a new event drops the listeners on the old one.
        set { m_OnClick = value;}
    }

   
    public void OnPointerClick(PointerEventData eventData)
    {
        m_OnClick.Invoke();
    }
}
