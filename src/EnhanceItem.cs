/*
 * Drives one card in a boss-selection carousel. Init reads a '*'-separated data string and a
 * sprite, both assigned from outside, fills the card's named child text, toggle and image
 * components, and hooks up the button and toggle events. Toggle changes go to the Lua function
 * OnToggleClick on the worldBossUtil table, along with bossID. The Update methods later overwrite
 * single fields and rely on mTrs, so Init must run first. The layout methods place and scale the
 * card, and SetSelectColor swaps the mask and wfg images for the centred card.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LuaInterface;
using LuaFramework;

public class EnhanceItem : MonoBehaviour
{

    public int scrollViewItemIndex;
    public bool inRightArea = false;

    Transform mTrs;
    Image mImage;
    // 击杀标记
    private Image flag;

    private Image maskImage;

    private Vector3 targetPos = Vector3.one;
    private Vector3 targetScale = Vector3.one;
    private int index = 1;

    public string data;
    public object Imgdata;

    public LuaState lua;
    public LuaTable table;
    public int bossID;
    private Image wfgImage;

    private bool preState = false;

    public void Init(int cardIndex = 1)
    {
        index = cardIndex;
        mTrs = this.transform;
        mImage = mTrs.Find("BgImage").GetComponent<Image>();
        maskImage = mTrs.Find("maskImage").GetComponent<Image>();
        wfgImage = mTrs.Find("wfgImage").GetComponent<Image>();
        wfgImage.gameObject.SetActive(false);
        mImage.sprite = (Sprite)Imgdata;
        
        mImage.SetNativeSize();
        mTrs.Find("Button").GetComponent<Button>().onClick.AddListener(() =>
        {
            OnClickScrollViewItem();
        });
        // Field order: 0 name, 1 level text, 2 state text, 3 toggle ("1" means on), 4 bossID as an
        // int, 5 kill flag ("1" means shown); for example "A*10*alive*1*3*0". A string with fewer
        // than six parts throws here.
        string[] dataArray = data.Split('*');
 
        mTrs.Find("BossNameText").GetComponent<Text>().text = dataArray[0].ToString();
        mTrs.Find("LvImage/Text").GetComponent<Text>().text = dataArray[1].ToString();
        mTrs.Find("TextState").GetComponent<Text>().text = dataArray[2].ToString();
        bool toggleState = false;
        if (dataArray[3].ToString() == "1")
        {
            toggleState = true;
        }
        // isOn is set before the listener below is added, so the initial state does not reach Lua
        // through OnValueChanged.
        mTrs.Find("GZToggle").GetComponent<Toggle>().isOn = toggleState;
        mTrs.Find("GZToggle").GetComponent<Toggle>().onValueChanged.AddListener((bool isOn) =>
        {
            OnValueChanged(isOn);
        });
        bossID = int.Parse(dataArray[4]);
        flag = mTrs.Find("flag").GetComponent<Image>();
        if (dataArray[5] == "1")
        {
            flag.gameObject.SetActive(true);
        }
        else
        {
            flag.gameObject.SetActive(false);
        }
        // lua and table are fetched only when still null, so values assigned before Init are kept.
        if (lua == null)
        {
            lua = LuaHelper.GetLuaManager().GetMainLuaState();
        }
        if (table == null)
        {
            table = lua.GetTable("worldBossUtil");
        }
    }
    //选中状态处理
    public void OnValueChanged(bool selected)
    {
        // The function is looked up on every change and called with the table itself as the first
        // argument, then bossID and the new state.
        LuaFunction func = table.GetLuaFunction("OnToggleClick");
        func.Call(table, bossID, selected);
    }

    private void OnClickScrollViewItem()
    {
    }

    // 更新item内容
    public void UpdateItem(string data)
    {
        // Only the text before the first '#' is shown, so "x#y" displays "x".
        string[] dataArray = data.Split('#');
        mTrs.Find("TextState").GetComponent<Text>().text = dataArray[0].ToString();
    }
    public void UpdateItemLv(string data)
    {
        
        mTrs.Find("LvImage/Text").GetComponent<Text>().text = data.ToString();
    }
    public void UpdateItemName(string data)
    {

        mTrs.Find("BossNameText").GetComponent<Text>().text = data.ToString();
    }
    public void UpdateItemState(string data)
    {
        mTrs.Find("TextState").GetComponent<Text>().text = data.ToString();
    }
    public void UpdateBossID(int id)
    {
        bossID = id;
    }
    public void UpdateItemToggleState(string data)
    {
        bool toggleState = false;
        if (data == "1")
        {
            toggleState = true;
        }
        // The listener from Init is already registered here, so a change of isOn fires
        // OnValueChanged and calls into Lua.
        mTrs.Find("GZToggle").GetComponent<Toggle>().isOn = toggleState;
    }
    // 更新击杀标记
    public void UpdateItemFlag(bool isShow) {
        flag.gameObject.SetActive(isShow);
    }
    public void UpdateItemImg(object Imgdata)
    {
        mImage.sprite = (Sprite)Imgdata;
    }
    public void UpdateScrollViewItems(float xValue, float yValue, float scaleValue)
    {
        targetPos.x = xValue;
        targetPos.y = yValue;
        // Only x and y get the same scale value; z stays at 1.
        targetScale.x = targetScale.y = scaleValue;
        mTrs.localPosition = targetPos;
        mTrs.localScale = targetScale;
    }
    public void UpdateScrollViewItemsWithTween(float xValue, float yValue, float scaleValue)
    {
        targetPos.x = xValue;
        targetPos.y = yValue;
        targetScale.x = targetScale.y = scaleValue;
        // The position tweens over 0.09 seconds while the scale snaps at once.
        mTrs.DOLocalMove(targetPos, 0.09f);
        mTrs.localScale = targetScale;
    }
    public void SetSelectColor(bool isCenter)
    {
        if (isCenter)
        {
            maskImage.gameObject.SetActive(false);
            wfgImage.gameObject.SetActive(true);
        }
        else
        {
            maskImage.gameObject.SetActive(true);
            wfgImage.gameObject.SetActive(false);
        }
    }
}
