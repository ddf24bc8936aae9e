using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays out SuperShow's cards in a row that loops. The cards sit 1/count apart at times t in
/// [0, 1), in the order of scrollViewItems; the card at t = 0.5 is the centre card. A card's x is
/// (t - 0.5) * width and scaleCurve(t) sizes it. OnDragCallBack shifts every card by delx / width
/// (a card leaving one end comes back at the other); OnEndDragCallBack settles on the card nearest
/// the centre and eases the cards to their places.
/// </summary>
public class SuperScrollView : MonoBehaviour
{
    private static SuperScrollView instance;

    public AnimationCurve scaleCurve;
    public List<EnhanceItem> scrollViewItems = new List<EnhanceItem>();

    /// <summary>
    /// Pixels across the row from t = 0 to t = 1.
    /// </summary>
    public float width = 1000f;
    public float yPositionValue = 0f;

    /// <summary>
    /// Set while a card is dragged.
    /// </summary>
    public bool isdrag = false;
    /// <summary>
    /// The pointer's horizontal move in pixels that the next OnDragCallBack applies.
    /// </summary>
    public float delx = 0f;

    private float dFactor = 0f;
    private float curOffset = 0f;

    public static SuperScrollView GetInstance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    /// <summary>
    /// Puts the first card in the centre and the others after it.
    /// </summary>
    public void Init()
    {
        dFactor = 1f / scrollViewItems.Count;
        curOffset = 0f;
        UpdateItems(false);
    }

    public void OnDragCallBack()
    {
        curOffset += delx / width;
        UpdateItems(false);
    }

    public void OnEndDragCallBack()
    {
        curOffset = Mathf.Round(curOffset / dFactor) * dFactor;
        UpdateItems(true);
    }

    /// <summary>
    /// Forgets the layout; SuperShow removes the cards.
    /// </summary>
    public void Destroy()
    {
        isdrag = false;
        curOffset = 0f;
    }

    private void UpdateItems(bool tween)
    {
        for (int i = 0; i < scrollViewItems.Count; i++)
        {
            float t = 0.5f + i * dFactor + curOffset;
            t -= Mathf.Floor(t);
            float x = (t - 0.5f) * width;
            float scale = scaleCurve.Evaluate(t);
            if (tween)
            {
                scrollViewItems[i].UpdateScrollViewItemsWithTween(x, yPositionValue, scale);
            }
            else
            {
                scrollViewItems[i].UpdateScrollViewItems(x, yPositionValue, scale);
            }
            scrollViewItems[i].SetSelectColor(Mathf.Abs(t - 0.5f) < dFactor * 0.5f);
        }
    }
}
