// Stand-in for UnityEngine.KeyCode: the keys the game reads, with the engine's values.
namespace UnityEngine
{
    public enum KeyCode
    {
        Space = 32,
        A = 97,
        D = 100,
        S = 115,
        W = 119
    }
}
