using UnityEngine;

/// <summary>
/// Where one model stands in a model panel, for one model id and slot.
/// </summary>
[System.Serializable]
public class UIDrawModelData
{
    public int modelId;
    public int index;
    public Vector3 position = Vector3.zero;
    public Vector3 eulerAngles = Vector3.zero;
    public Vector3 scale = Vector3.one;
}
