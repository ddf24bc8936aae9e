/*
 * Builds and feeds a carousel of seven boss cards. Callers first queue one data string and one
 * image per card through InitDataItemData and InitDataItemImgData. Init then makes copies of
 * prefabObj, gives each a drag handler and an EnhanceItem, parents them to m_ScrollView, and
 * registers them with the EnhancelScrollView added in Start. The UpdateData methods forward
 * changes to the card at a given index. Destroy removes the cards and empties every list so the
 * sequence can run again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class EnhanceShow : MonoBehaviour
{
    private EnhancelScrollView m_enhanceScrollView;

    public Transform m_ScrollView;
    public GameObject prefabObj;

    /// <summary>
    /// Init reads itemData and itemImgData at indices 0 to 6, so each list needs at least seven
    /// entries before Init is called.
    /// </summary>
    private int itemCount = 7;

    public List<string> itemData = new List<string>();
    public List<object> itemImgData = new List<object>();

    static Action<Vector2> mbv;

    public List<EnhanceItem> enHanceItemList = new List<EnhanceItem>();

    public List<GameObject> ItemObjList = new List<GameObject>();

    private void Start()
    {
        // Init and Destroy use m_enhanceScrollView, so they depend on Start having run first.
        m_enhanceScrollView = m_ScrollView.gameObject.AddComponent<EnhancelScrollView>();
        AnimationCurve scaleCurve = new AnimationCurve();
        // With keys at 0, 0.5 and 1, a card in the middle gets scale 1.0 and cards at either end
        // get 0.5.
        scaleCurve.AddKey(new Keyframe() { time = 0.0f, value = 0.5f });
        scaleCurve.AddKey(new Keyframe() { time = 0.5f, value = 1.0f });
        scaleCurve.AddKey(new Keyframe() { time = 1.0f, value = 0.5f });
        scaleCurve.postWrapMode = WrapMode.Once;
        scaleCurve.preWrapMode = WrapMode.Once;
        m_enhanceScrollView.scaleCurve = scaleCurve;

        AnimationCurve positionCurve = new AnimationCurve();
        // This maps the normalized position straight through: 0 gives 0 and 1 gives 1.
        positionCurve.AddKey(new Keyframe() { time = 0.0f, value = 0.0f });
        positionCurve.AddKey(new Keyframe() { time = 1.0f, value = 1.0f });
        positionCurve.postWrapMode = WrapMode.Once;
        positionCurve.preWrapMode = WrapMode.Once;
        m_enhanceScrollView.positionCurve = positionCurve;
    }

    public void Destroy()
    {
        m_enhanceScrollView.Destroy();
        // The items list is emptied from the end after the scroll view's own Destroy has run.
        for (int i = m_enhanceScrollView.scrollViewItems.Count - 1; i >= 0 ; i--)
        {
            m_enhanceScrollView.scrollViewItems.RemoveAt(i);
        }
        // The GameObjects are destroyed before the lists are cleared. The EnhanceItem components
        // in enHanceItemList go with their objects.
        foreach (GameObject item in ItemObjList)
        {
            UnityEngine.Object.Destroy(item);
        }
        for (int i = ItemObjList.Count - 1; i >=0; i--)
        {
            ItemObjList.RemoveAt(i);
        }

        for (int i = enHanceItemList.Count - 1; i >= 0; i--)
        {
            enHanceItemList.RemoveAt(i);
        }

        for (int i = itemData.Count - 1; i >= 0; i--)
        {
            itemData.RemoveAt(i);
        }
        for (int i = itemImgData.Count - 1; i >= 0; i--)
        {
            itemImgData.RemoveAt(i);
        }
        
    }

   

    public void Init()
    {
        for (int i = 0; i < itemCount; i++)
        {
            var obj = GameObject.Instantiate(prefabObj);
            obj.SetActive(true);
            obj.name = i.ToString();
            ItemObjList.Add(obj);
            var dragOnCard = obj.AddComponent<CDragOnCard>();
            dragOnCard.OnDragCallBack = delegate (Vector2 del)
            {
                // A drag goes through the EnhancelScrollView singleton: it sets the drag flag and
                // the horizontal delta, then recalculates item positions.
                EnhancelScrollView.GetInstance().isdrag = true;
                EnhancelScrollView.GetInstance().delx = del.x;
                EnhancelScrollView.GetInstance().Updateslipitempos();
            };
            dragOnCard.EndDragCallBack = delegate (DragPosition pos)
            {
                // Ending a drag clears the flag and then calls OnBtnLeftClick on this view's own
                // scroll view component.
                EnhancelScrollView.GetInstance().isdrag = false;
                
                m_enhanceScrollView.OnBtnLeftClick();
            };
            var enHanceItem = obj.AddComponent<EnhanceItem>();
            enHanceItem.data = itemData[i];
            enHanceItem.Imgdata = itemImgData[i];
            // scrollViewItemIndex is zero-based, while Init below receives the one-based i + 1.
            enHanceItem.scrollViewItemIndex = i;
            enHanceItem.transform.SetParent(m_ScrollView);
            enHanceItem.transform.localScale = Vector3.one;
            enHanceItem.transform.localPosition = Vector3.zero;

            // Each item is registered before its own Init runs. The scroll view's Init runs only
            // after the loop, once all seven are present.
            m_enhanceScrollView.scrollViewItems.Add(enHanceItem);
            enHanceItem.Init(i + 1);

            enHanceItemList.Add(enHanceItem);
        }
        m_enhanceScrollView.Init();
    }

    public void InitDataItemData(string dataStr)
    {
        itemData.Add(dataStr);
        
    }

    public void InitDataItemImgData(object imgData)
    {
        itemImgData.Add(imgData);
    }

    public void UpdateDataItemData(int index, string dataStr)
    {
        // Unity's bool conversion skips entries that are null or destroyed, but an index outside
        // the list still throws.
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateItem(dataStr);
        }
    }
    public void UpdateDataItemLv(int index, string dataStr)
    {
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateItemLv(dataStr);
        }
    }
    public void UpdateDataItemName(int index, string dataStr)
    {
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateItemName(dataStr);
        }
    }
    public void UpdateDataItemState(int index, string dataStr)
    {
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateItemState(dataStr);
        }
    }
    public void UpdateDataItemToggleState(int index, string dataStr)
    {
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateItemToggleState(dataStr);
        }
    }
    public void UpdateDataItemImg(int index, object dataobj)
    {
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateItemImg(dataobj);
        }
    }

    /// <summary>
    /// This changes only the ID sent with toggle calls to Lua; the displayed text is not updated.
    /// </summary>
    public void UpdateBossID(int index, int id)
    {
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateBossID(id);
        }
    }

    public void UpdateBossFlag(int index, bool isShow)
    {
        if (enHanceItemList[index])
        {
            enHanceItemList[index].UpdateItemFlag(isShow);
        }
    }
}
