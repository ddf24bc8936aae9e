using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A marquee: moves textTSF from just past the right edge of mask to just past its left edge at
/// speedTime units a second, then starts over. With isChangeFade the text fades in over the first
/// tenth of the way and out over the last.
/// </summary>
public class RollText : MonoBehaviour
{
    public float speedTime = 100;
    public bool isDefaultPlay = true;
    public bool isChangeFade = false;
    public RectTransform mask;
    public RectTransform textTSF;

    private float _startX;
    private float _endX;
    private bool _playing;

    void Start()
    {
        if (isDefaultPlay)
        {
            PlayTween();
        }
    }

    /// <summary>
    /// Works out where the text starts and ends from the sizes of mask and text, and puts the text
    /// at the start.
    /// </summary>
    public void InitData()
    {
        if (mask == null || textTSF == null)
        {
            return;
        }
        // The text's x in the mask's space: its left edge on the mask's right edge at the start,
        // its right edge on the mask's left edge at the end.
        Rect m = mask.rect;
        float width = PreferredWidth();
        _startX = m.xMax + width * textTSF.pivot.x;
        _endX = m.xMin - width * (1 - textTSF.pivot.x);
        Place(_startX);
    }

    public void PlayTween()
    {
        InitData();
        _playing = mask != null && textTSF != null && speedTime > 0;
    }

    /// <summary>
    /// Stops the text where it is, fully shown.
    /// </summary>
    public void StopPlayTween()
    {
        _playing = false;
        SetAlpha(1);
    }

    void Update()
    {
        if (!_playing || textTSF == null)
        {
            return;
        }
        float x = textTSF.localPosition.x - speedTime * Time.deltaTime;
        if (x <= _endX)
        {
            x = _startX;
        }
        Place(x);
    }

    private void Place(float x)
    {
        Vector3 p = textTSF.localPosition;
        textTSF.localPosition = new Vector3(x, p.y, p.z);
        if (isChangeFade)
        {
            float t = (_startX - x) / (_startX - _endX);
            SetAlpha(Mathf.Clamp01(Mathf.Min(t, 1 - t) * 10));
        }
    }

    private void SetAlpha(float a)
    {
        Graphic g = textTSF != null ? textTSF.GetComponent<Graphic>() : null;
        if (g != null)
        {
            Color c = g.color;
            g.color = new Color(c.r, c.g, c.b, a);
        }
    }

    // The text's own width when it has a Text, else its rect's.
    private float PreferredWidth()
    {
        Text t = textTSF.GetComponent<Text>();
        return t != null && t.font != null ? t.preferredWidth : textTSF.rect.width;
    }
}
