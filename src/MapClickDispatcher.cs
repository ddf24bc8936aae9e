/*
 * Turns a pointer click on this object into the names of the objects that the EventSystem raycast
 * finds under the pointer, and passes them to one registered callback. The drag callbacks set a
 * flag, and while it is set, clicks are ignored. Names are written into a ten-slot array that is
 * reused on every click. The listener is set through OnMapClickCallBack.
 */
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 地图上面的点击触发器
/// 1. 接收EventSystem的点击事件回调，返回回掉对应的gameObject集
/// 2. 可以供委托对象绑定触发事件
/// </summary>
public class MapClickDispatcher : MonoBehaviour,IPointerClickHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    //判断点击相应是否为拖拽状态
    private bool isDragState = false;
    //射线检测出来的点击结果列表
    private List<RaycastResult> raycastResultList = new List<RaycastResult>();

    //当前的EventSystem
    private EventSystem currentEventSystem = null;

    /// <summary>
    /// Ten slots are fixed: hits past the tenth are dropped, and slots with no hit stay null.
    /// </summary>
    string[] raycastHitObjectsName = new string[10];
    public delegate void OnRayCastResultsDelegate(string[] gameObjectsName);
    public OnRayCastResultsDelegate onRayCastResultsDelegate;

    
    public void OnBeginDrag(PointerEventData eventData)
    {
        isDragState = true;
    }

    public void OnDrag(PointerEventData eventData)
    {
        isDragState = true;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        isDragState = false;
    }

    
    private void Start()
    {
        if (currentEventSystem == null) 
        {
            currentEventSystem = EventSystem.current; 
        }
    }


    public void OnPointerClick(PointerEventData eventData)
    {
        // Skips the raycast while a drag is in progress.
        if (isDragState)
        { 
            return;
        }
        raycastResultList.Clear();
        currentEventSystem.RaycastAll(eventData, raycastResultList);
        // Clears the slots so names from an earlier click cannot remain; if the last click had 4
        // hits and this one has 2, slots 2 and 3 become null.
        for (int i = 0; i < raycastHitObjectsName.Length; i++)
        {
            raycastHitObjectsName[i] = null;
        }
        // Both bounds apply: with 12 hits, only the first 10 results are kept, in list order.
        for (int i= 0;i < raycastResultList.Count && i < raycastHitObjectsName.Length; i++)
        { 
            GameObject hitGameObject = raycastResultList[i].gameObject;
            if (hitGameObject != null) 
            {
                raycastHitObjectsName[i] = hitGameObject.name;
            }
        }

        if (onRayCastResultsDelegate != null) 
        {
            // The same array instance is passed on every click, so a receiver that keeps it will
            // see it overwritten on the next click.
            onRayCastResultsDelegate(raycastHitObjectsName);
        }
    }

    /// <summary>
    /// 地图点击的回调方法
    /// </summary>
    /// <param name="callBack"></param>
    public void OnMapClickCallBack(OnRayCastResultsDelegate callBack = null)
    {
        // Replaces any earlier listener instead of adding to it; a null callback gives a handler
        // that does nothing.
        onRayCastResultsDelegate = (string[] gameObjectsName) =>
        {
            if (callBack != null)
            {
                callBack(gameObjectsName);
            }
        };
    }
}
