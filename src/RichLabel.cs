using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Rich text on a Text: colours written [rrggbb]...[-], links written &lt;a href=value&gt;...&lt;/a&gt;
/// and images written &lt;img=name&gt;. The label lays its text out with the font's character sizes,
/// so it knows where each link and image sits; a click on a link raises OnHrefClick with its value,
/// and each image gets a child of ImageHolder, named after it, at its place (the caller gives it a
/// sprite).
/// </summary>
public class RichLabel : BaseMeshEffect, IPointerClickHandler
{
    [System.Serializable]
    public class HrefClickEvent : UnityEvent<string>
    {
    }

    // Spaces are shown as this, so the Text never breaks a line at one.
    public static string NoBreakingSpace = "\u00A0";
    // One image takes the place of one full-width character.
    private const string ImagePlaceholder = "\u3000";
    private static readonly Regex ColorTag = new Regex(@"\[([0-9a-fA-F]{6})\]|\[-\]");
    private static readonly Regex HrefTag = new Regex(@"<a\s+([^>]*)>(.*?)</a>");
    private static readonly Regex ImageTag = new Regex(@"<img=([^>]*)>");
    private static readonly Regex HiddenTag = new Regex(@"</?color(=[^>]*)?>|<a\s+[^>]*>|</a>");

    private class HrefInfo
    {
        public string href;
        public int start;
        public int end;
        public List<Rect> boxes = new List<Rect>();
    }

    private class ImageInfo
    {
        public string name;
        public int index;
    }

    public HrefClickEvent OnHrefClick = new HrefClickEvent();

    private string _text = string.Empty;
    private RectTransform _imageHolder;
    private float _textWidth;
    private float _textHeight;
    private readonly List<HrefInfo> _hrefs = new List<HrefInfo>();
    private readonly List<ImageInfo> _images = new List<ImageInfo>();
    // Lower-left corner of each visible character in the label's rect, from the last Rebuild.
    private readonly List<Vector2> _charPos = new List<Vector2>();

    public string text
    {
        get { return _text; }
        set
        {
            _text = value ?? string.Empty;
            Rebuild();
        }
    }

    /// <summary>
    /// The parent of the image children, spanning the label.
    /// </summary>
    public RectTransform ImageHolder
    {
        get
        {
            if (_imageHolder == null)
            {
                GameObject go = new GameObject("ImageHolder", typeof(RectTransform));
                go.transform.SetParent(transform, false);
                _imageHolder = (RectTransform)go.transform;
                _imageHolder.sizeDelta = ((RectTransform)transform).sizeDelta;
                _imageHolder.pivot = ((RectTransform)transform).pivot;
            }
            return _imageHolder;
        }
    }

    public float TextWidth
    {
        get { return _textWidth; }
    }

    public float TextHeight
    {
        get { return _textHeight; }
    }

    private Text Label
    {
        get { return GetComponent<Text>(); }
    }

    private float LineHeight
    {
        get { return Label.fontSize * Label.lineSpacing; }
    }

    /// <summary>
    /// Width of the widest line of the rich text, tags left out and no wrapping.
    /// </summary>
    public float GetPreferredWidth(string str)
    {
        float widest = 0;
        foreach (float width in LineWidths(Visible(ParseColor(str)), float.MaxValue, null))
        {
            widest = Mathf.Max(widest, width);
        }
        return widest;
    }

    /// <summary>
    /// Height of the rich text wrapped in width.
    /// </summary>
    public float GetPreferredHeight(string str, float width)
    {
        return LineWidths(Visible(ParseColor(str)), width, null).Count * LineHeight;
    }

    /// <summary>
    /// Hides the glyph quads (four vertices each) of the image placeholders.
    /// </summary>
    public override void ModifyMesh(VertexHelper vh)
    {
        UIVertex v = new UIVertex();
        foreach (ImageInfo image in _images)
        {
            for (int i = image.index * 4; i < image.index * 4 + 4 && i < vh.currentVertCount; i++)
            {
                vh.PopulateUIVertex(ref v, i);
                v.uv0 = new Vector2(0, 0);
                v.color = new Color32(0, 0, 0, 0);
                vh.SetUIVertex(v, i);
            }
        }
    }

    /// <summary>
    /// Parses the text into the Text, lays it out in the label's width, and places the link areas
    /// and the images.
    /// </summary>
    public void Rebuild()
    {
        _hrefs.Clear();
        _images.Clear();
        string shown = ParseImage(ParseHref(ParseColor(_text)));
        Label.text = shown.Replace(" ", NoBreakingSpace);

        RectTransform rt = (RectTransform)transform;
        Rect rect = rt.rect;
        string visible = Visible(shown);
        List<float> lines = LineWidths(visible, rect.width, _charPos);
        _textWidth = 0;
        foreach (float width in lines)
        {
            _textWidth = Mathf.Max(_textWidth, width);
        }
        _textHeight = lines.Count * LineHeight;

        foreach (HrefInfo href in _hrefs)
        {
            for (int i = href.start; i < href.end; i++)
            {
                Rect box = CharRect(visible, i);
                int last = href.boxes.Count - 1;
                if (last >= 0 && Mathf.Abs(href.boxes[last].y - box.y) < 0.01f)
                {
                    Rect b = href.boxes[last];
                    href.boxes[last] = new Rect(b.x, b.y, box.xMax - b.x, b.height);
                }
                else
                {
                    href.boxes.Add(box);
                }
            }
        }

        RectTransform holder = ImageHolder;
        for (int i = 0; i < holder.childCount; i++)
        {
            holder.GetChild(i).gameObject.SetActive(i < _images.Count);
        }
        for (int i = 0; i < _images.Count; i++)
        {
            GameObject go = i < holder.childCount ? holder.GetChild(i).gameObject : new GameObject(_images[i].name, typeof(RectTransform), typeof(Image));
            go.name = _images[i].name;
            go.transform.SetParent(holder, false);
            Rect box = CharRect(visible, _images[i].index);
            RectTransform image = (RectTransform)go.transform;
            image.sizeDelta = new Vector2(box.width, box.height);
            image.localPosition = new Vector3(box.x + box.width * 0.5f, box.y + box.height * 0.5f, 0);
        }
    }

    /// <summary>
    /// The value of a tag's first parameter: "href=shop_1" gives "shop_1" (quotes taken off).
    /// </summary>
    public string GetParamStr(string str)
    {
        int eq = str.IndexOf('=');
        if (eq < 0)
        {
            return string.Empty;
        }
        string value = str.Substring(eq + 1).Trim();
        int space = value.IndexOf(' ');
        if (space >= 0)
        {
            value = value.Substring(0, space);
        }
        return value.Trim('"', '\'');
    }

    /// <summary>
    /// [rrggbb] and [-] become the Text's colour tags.
    /// </summary>
    public string ParseColor(string str)
    {
        return ColorTag.Replace(str, m => m.Groups[1].Success ? "<color=#" + m.Groups[1].Value + ">" : "</color>");
    }

    /// <summary>
    /// Links become their label text; each is noted with its value and the characters it spans.
    /// </summary>
    public string ParseHref(string str)
    {
        StringBuilder sb = new StringBuilder();
        int from = 0;
        foreach (Match m in HrefTag.Matches(str))
        {
            sb.Append(str, from, m.Index - from);
            HrefInfo href = new HrefInfo();
            href.href = GetParamStr(m.Groups[1].Value);
            href.start = Visible(sb.ToString()).Length;
            sb.Append(m.Groups[2].Value);
            href.end = Visible(sb.ToString()).Length;
            _hrefs.Add(href);
            from = m.Index + m.Length;
        }
        sb.Append(str, from, str.Length - from);
        return sb.ToString();
    }

    /// <summary>
    /// Images become a placeholder character; each is noted with its name and place.
    /// </summary>
    public string ParseImage(string str)
    {
        StringBuilder sb = new StringBuilder();
        int from = 0;
        foreach (Match m in ImageTag.Matches(str))
        {
            sb.Append(str, from, m.Index - from);
            ImageInfo image = new ImageInfo();
            image.name = m.Groups[1].Value.Trim('"', '\'');
            image.index = Visible(sb.ToString()).Length;
            _images.Add(image);
            sb.Append(ImagePlaceholder);
            from = m.Index + m.Length;
        }
        sb.Append(str, from, str.Length - from);
        return sb.ToString();
    }

    /// <summary>
    /// Raises OnHrefClick with the value of the link under the click, if any.
    /// </summary>
    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        Vector3 p = transform.InverseTransformPoint(new Vector3(eventData.position.x, eventData.position.y, transform.position.z));
        foreach (HrefInfo href in _hrefs)
        {
            foreach (Rect box in href.boxes)
            {
                if (box.Contains(new Vector2(p.x, p.y)))
                {
                    OnHrefClick.Invoke(href.href);
                    return;
                }
            }
        }
    }

    // The characters shown: colour and link tags left out, an image tag as one placeholder.
    private static string Visible(string str)
    {
        return ImageTag.Replace(HiddenTag.Replace(str, string.Empty), ImagePlaceholder);
    }

    // Lays the characters out from the top left, a new line at '\n' or where the next character
    // would pass maxWidth; gives the width of each line and, when asked, where each character sits.
    private List<float> LineWidths(string visible, float maxWidth, List<Vector2> positions)
    {
        Text label = Label;
        Rect rect = ((RectTransform)transform).rect;
        List<float> lines = new List<float>();
        if (positions != null)
        {
            positions.Clear();
        }
        float x = 0;
        foreach (char ch in visible)
        {
            float advance = 0;
            if (ch != '\n' && label.font != null)
            {
                CharacterInfo info;
                label.font.GetCharacterInfo(ch, out info, label.fontSize);
                advance = info.advance;
            }
            if (lines.Count == 0)
            {
                lines.Add(0);
            }
            if (ch == '\n' || (x > 0 && x + advance > maxWidth))
            {
                lines[lines.Count - 1] = x;
                lines.Add(0);
                x = 0;
            }
            if (positions != null)
            {
                positions.Add(new Vector2(rect.xMin + x, rect.yMax - lines.Count * LineHeight));
            }
            x += advance;
        }
        if (lines.Count > 0)
        {
            lines[lines.Count - 1] = x;
        }
        return lines;
    }

    private Rect CharRect(string visible, int index)
    {
        Text label = Label;
        CharacterInfo info = new CharacterInfo();
        if (label.font != null)
        {
            label.font.GetCharacterInfo(visible[index], out info, label.fontSize);
        }
        return new Rect(_charPos[index].x, _charPos[index].y, info.advance, LineHeight);
    }
}
