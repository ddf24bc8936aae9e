/*
 * A MonoBehaviour with no logic that declares only the callback type receiving an AtlasInfo.
 */
using UnityEngine;

public class AtlasManager : MonoBehaviour
{
    public delegate void OnGetAtlasComplete(AtlasInfo atlasInfo);
}
