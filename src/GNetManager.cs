/*
 * A component that only declares callback types: connected, disconnected with an int code, and
 * response.
 */
using UnityEngine;

public class GNetManager : MonoBehaviour
{
    public delegate void OnConnectedDelegate();
    public delegate void OnDisconnectDelegate(int code);
    public delegate void OnResponseDelegate(GByteArray data);
}
