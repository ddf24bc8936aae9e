using UnityEngine;

/// <summary>
/// The UI root on the kernel's GameObject. uiCanvasFullSize is the full size of the UI canvas in
/// canvas units; without a scaler the canvas is as large as the screen.
/// </summary>
public class UIRoot : MonoBehaviour
{
    public delegate void OnChangeScreenSizeComplete();

    public Vector2 uiCanvasFullSize;

    void Awake()
    {
        uiCanvasFullSize = new Vector2(Screen.width, Screen.height);
    }
}
