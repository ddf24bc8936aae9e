using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Put on each carousel card: while the card is dragged, OnDragCallBack gets the pointer's move since
/// the last frame; at the end of the drag EndDragCallBack is called.
/// </summary>
public class CDragOnCard : MonoBehaviour, IDragHandler, IEndDragHandler
{
    public Action<Vector2> OnDragCallBack;
    public Action<DragPosition> EndDragCallBack;

    public void OnDrag(PointerEventData eventData)
    {
        if (OnDragCallBack != null)
        {
            OnDragCallBack(eventData.delta);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (EndDragCallBack != null)
        {
            EndDragCallBack(new DragPosition());
        }
    }
}
