/*
 * Drives a card carousel. Start attaches a SuperScrollView to m_ScrollView and gives it a scale
 * curve. Callers queue data through InitDataItemData and InitDataItemImgData, then call Init,
 * which clones prefabObj itemCount times, wires each clone's drag events to the scroll view and
 * registers an EnhanceItem for it. The Update methods forward per-index changes to those items.
 * Destroy tears everything down and empties every list so data can be queued and Init run again.
 */
using System.Collections.Generic;
using UnityEngine;

public class SuperShow : MonoBehaviour
{

    private SuperScrollView m_superScrollView;
    public Transform m_ScrollView;
    /// <summary>
    /// Number of cards Init builds; nothing here changes it.
    /// </summary>
    private int itemCount = 7; 

    public  List<string> itemData = new List<string>();

    public  List<object> itemImgData = new List<object>();
    public GameObject prefabObj;

    public List<EnhanceItem> enHanceItemList = new List<EnhanceItem>();
    public List<GameObject> ItemObjList = new List<GameObject>();
    private static System.Action<Vector2> mcs;
    // Start is called before the first frame update
    void Start()
    {
        // m_superScrollView stays null until Start runs, so Init or Destroy called before Start
        // throws.
        this.m_superScrollView = this.m_ScrollView.gameObject.AddComponent<SuperScrollView>();

      
        
        // Scale is 0.75 at both ends and 1 at time 0.5, so the middle of the view shows full size.
        // PingPong wrapping mirrors the curve outside 0..1, so time 1.25 reads as 0.75.
        AnimationCurve tempCurve = new AnimationCurve();
        tempCurve.AddKey(new Keyframe()
        {
            time = 0,
            value = 0.75f,
        }) ;
        tempCurve.AddKey(new Keyframe()
        {
            time = 0.5f,
            value =1,
        });
        tempCurve.AddKey(new Keyframe()
        {
            time = 1,
            value = 0.75f,
        });
        tempCurve.postWrapMode = WrapMode.PingPong;
        tempCurve.preWrapMode = WrapMode.PingPong;
        this.m_superScrollView.scaleCurve = tempCurve;

       
    }

    public void Init()
    { 
        // itemData and itemImgData need at least itemCount entries each, queued through the InitData
        // methods. With fewer, the indexing below throws.
        for (int i = 0; i < itemCount; i++)
        {

            GameObject itemObj= GameObject.Instantiate(prefabObj);
           
            itemObj.SetActive(true);
            // Each clone is named after its index, e.g. "3".
            itemObj.name = i.ToString();

            ItemObjList.Add(itemObj);
            CDragOnCard drag = itemObj.AddComponent<CDragOnCard>();
            // A drag sets the singleton's isdrag flag and horizontal delta before asking it to
            // react. The end callback clears the flag on the singleton but notifies
            // m_superScrollView.
            drag.OnDragCallBack = (del) =>
            {
                SuperScrollView.GetInstance().isdrag = true;
                SuperScrollView.GetInstance().delx = del.x;
                SuperScrollView.GetInstance().OnDragCallBack();
            };
            drag.EndDragCallBack = (pos) =>
            {
                SuperScrollView.GetInstance().isdrag = false;
                this.m_superScrollView.OnEndDragCallBack();
            };

            EnhanceItem item = itemObj.AddComponent<EnhanceItem>();
            item.data = itemData[i];
            item.Imgdata = itemImgData[i];
            item.scrollViewItemIndex = i;
            // SetParent keeps the world pose by default, so scale and local position are reset
            // afterwards to put every card at the view's origin at unit size.
            item.transform.SetParent(this.m_ScrollView);
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = Vector3.zero;
            this.m_superScrollView.scrollViewItems.Add(item);

            // The item gets a 1-based number, unlike scrollViewItemIndex.
            item.Init(i + 1);
            enHanceItemList.Add(item);
           
        }
        // Runs only once every item is in scrollViewItems.
        this.m_superScrollView.Init();

        

    }

    public void InitDataItemData(string dataStr) {
        itemData.Add(dataStr);
    }

    public void InitDataItemImgData(object imgData)
    {
        itemImgData.Add(imgData);
    }
    /// <summary>
    /// The check uses Unity's object truth test, which is false once the component has been
    /// destroyed. An index outside the list still throws.
    /// </summary>
    public void UpdateDataItemData(int index, string dataStr)
    {
        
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

    /// <summary>
    /// The scroll view is torn down first, then the cards are destroyed. The backward RemoveAt
    /// loops empty each list, so a later Init starts from fresh data.
    /// </summary>
    public void Destroy()
    {
        this.m_superScrollView.Destroy();
        for (int i = this.m_superScrollView.scrollViewItems.Count - 1; i >= 0; i--)
        {

            this.m_superScrollView.scrollViewItems.RemoveAt(i);
        }

        foreach (var obj in this.ItemObjList)
        {
            // Unity destroys objects at the end of the frame, so they may still exist briefly
            // after this method returns.
            UnityEngine.Object.Destroy(obj);
        }



        for (int i = this.ItemObjList.Count - 1; i >= 0; i--)
        {

            this.ItemObjList.RemoveAt(i);
        }

        for (int i = enHanceItemList.Count - 1; i >= 0; i--) {
            enHanceItemList.RemoveAt(i);
        }
        for (int i = itemData.Count - 1; i >= 0; i--) {
            itemData.RemoveAt(i);
        }
        for (int i = itemImgData.Count - 1; i >= 0; i--) {
            itemImgData.RemoveAt(i);
        }
    }
}
