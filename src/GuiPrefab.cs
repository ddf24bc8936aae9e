using UnityEngine;

/// <summary>
/// Base of the scripts that sit on a GUI prefab (WindowWebView).
/// </summary>
public class GuiPrefab : MonoBehaviour
{
}
