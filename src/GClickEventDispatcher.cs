/*
 * Turns a click on this object into clicks on scene objects. It rescales the pointer position,
 * then raycasts through the physics raycaster or, if none is set, the event system. It calls
 * OnPointerClick on each hit that carries ModelClickWithCollider. The drag callbacks keep a flag
 * so that clicks are skipped while it is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


public class GClickEventDispatcher : MonoBehaviour, IPointerClickHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public PhysicsRaycaster phyRay = null;    //射线投射器
    public EventSystem targetEevntSys;        //另外的碰撞检测器，如果phyRay为空，判断另外的这个
    private bool isDown = false;
    private bool isDragging = false;
    private float lastIsDownTime;
    private float delay = 0.6f;
    private List<RaycastResult> raycastResults = new List<RaycastResult>();
    public float _xRate = 1f;
    public float _yRate = 1f;
    void Start()
    {
        if (targetEevntSys == null)
        {
            targetEevntSys = EventSystem.current;
        }
        // Converts screen pixels to full canvas units and needs ApplicationKernel.uiRoot to be
        // ready before Start. For example, a canvas 1920 wide on a 960-pixel screen gives _xRate
        // 2, so pointer x 100 becomes 200.
        _xRate = ApplicationKernel.uiRoot.uiCanvasFullSize.x / Screen.width;
        _yRate = ApplicationKernel.uiRoot.uiCanvasFullSize.y / Screen.height;
    }
    //点击
    public void OnPointerClick(PointerEventData eventData)
    {
        if (isDragging)
        {
            return;
        }
        // The scaled position is written back into eventData itself rather than into a copy.
        eventData.position = new Vector2(eventData.position.x * _xRate, eventData.position.y * _yRate);
        // The list is reused across clicks, so it is cleared to keep earlier hits from being
        // clicked again.
        raycastResults.Clear();
        // The physics raycaster takes precedence, and the event system is used only when phyRay is
        // null. If both are null, the click does nothing.
        if (phyRay != null)
        {
            phyRay.Raycast(eventData, raycastResults);
            Check(ref raycastResults);
            return;
        }
        if (targetEevntSys != null)
        {
            targetEevntSys.RaycastAll(eventData, raycastResults);
            Check(ref raycastResults);
            return;
        }
    }

    private void Check(ref List<RaycastResult> raycastResults)
    {
        foreach (RaycastResult item in raycastResults)
        {
            ModelClickWithCollider click = item.gameObject.GetComponent<ModelClickWithCollider>();
            if (click != null)
            {
                // Every hit with the component is clicked, not only the nearest, and each handler
                // receives null instead of the event data.
                click.OnPointerClick(null);
            }
        }
    }

    //开始拖动
    public void OnBeginDrag(PointerEventData eventData)
    {
        isDragging = true;
    }
    //拖动
    public void OnDrag(PointerEventData eventData)
    {
        isDragging = true;
    }
    //结束拖动
    public void OnEndDrag(PointerEventData eventData)
    {
        // Clears the flag that OnPointerClick checks before it handles a click.
        isDragging = false;
    }
}
