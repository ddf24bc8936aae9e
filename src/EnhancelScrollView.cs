using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays out EnhanceShow's cards along its curves. The cards sit 1/count apart at times t in [0, 1)
/// on the curves, in the order of scrollViewItems; the card at t = 0.5 is the centre card.
/// positionCurve(t) places a card across width (0.5 is the middle) and scaleCurve(t) sizes it.
/// Updateslipitempos shifts every card by delx / width along the curves (a card leaving one end
/// comes back at the other); OnBtnLeftClick settles on the card nearest the centre and eases the
/// cards to their places.
/// </summary>
public class EnhancelScrollView : MonoBehaviour
{
    private static EnhancelScrollView instance;

    public AnimationCurve scaleCurve;
    public AnimationCurve positionCurve;
    public List<EnhanceItem> scrollViewItems = new List<EnhanceItem>();

    /// <summary>
    /// Pixels across the curves from t = 0 to t = 1.
    /// </summary>
    public float width = 1000f;
    public float yPositionValue = 0f;

    /// <summary>
    /// Set while a card is dragged.
    /// </summary>
    public bool isdrag = false;
    /// <summary>
    /// The pointer's horizontal move in pixels that the next Updateslipitempos applies.
    /// </summary>
    public float delx = 0f;

    private float dFactor = 0f;
    private float curOffset = 0f;

    public static EnhancelScrollView GetInstance()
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

    public void Updateslipitempos()
    {
        curOffset += delx / width;
        UpdateItems(false);
    }

    public void OnBtnLeftClick()
    {
        curOffset = Mathf.Round(curOffset / dFactor) * dFactor;
        UpdateItems(true);
    }

    /// <summary>
    /// Forgets the layout; EnhanceShow removes the cards.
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
            float x = (positionCurve.Evaluate(t) - 0.5f) * width;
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
