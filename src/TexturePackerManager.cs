/*
 * A MonoBehaviour whose only member is a delegate type taking a name string.
 */
using UnityEngine;

public class TexturePackerManager : MonoBehaviour
{
    public delegate void OnAssetPackCompleteDelegate(string name);
}
