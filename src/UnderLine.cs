using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Draws a line under the Text on this object: Line_Image is sized to the text's width and placed
/// along the bottom of the text's rect, to its left, middle or right as type says. UderLine is
/// shown only while there is text. A static text is lined once at Start; otherwise the line follows
/// each change of the text.
/// </summary>
public class UnderLine : MonoBehaviour
{
    public enum Types
    {
        Left,
        Center,
        Right,
    }

    public GameObject UderLine;
    public GameObject Line_Image;
    public bool staticText = false;
    public Types type = Types.Left;

    private string _lined;

    void Start()
    {
        SetUnderLine();
    }

    void LateUpdate()
    {
        Text text = GetComponent<Text>();
        if (!staticText && text != null && text.text != _lined)
        {
            SetUnderLine();
        }
    }

    public void SetUnderLine()
    {
        Text text = GetComponent<Text>();
        if (text == null || Line_Image == null)
        {
            return;
        }
        _lined = text.text;
        RectTransform own = (RectTransform)transform;
        RectTransform line = (RectTransform)Line_Image.transform;
        Rect r = own.rect;
        float width = Mathf.Min(text.preferredWidth, r.width);
        line.sizeDelta = new Vector2(width, line.sizeDelta.y);
        float left = type == Types.Left ? r.xMin : type == Types.Right ? r.xMax - width : r.xMin + (r.width - width) * 0.5f;
        // The line's position in the text's space, from its own pivot.
        Vector3 at = own.TransformPoint(new Vector3(left + width * line.pivot.x, r.yMin + line.sizeDelta.y * line.pivot.y, 0));
        line.localPosition = line.parent != null ? line.parent.InverseTransformPoint(at) : at;
        if (UderLine != null)
        {
            UderLine.SetActive(!string.IsNullOrEmpty(text.text));
        }
    }
}
