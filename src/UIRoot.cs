using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public delegate void OnChangeScreenSizeComplete();
}
