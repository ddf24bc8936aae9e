namespace LuaFramework
{
    /// <summary>
    /// The pool manager the kernel hands to Lua (ApplicationKernel.GetObjectPoolManager).
    /// </summary>
    public class ObjectPoolManager
    {
    }
}
