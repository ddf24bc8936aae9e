using LuaInterface;

using UnityEngine;


public class JProxy
{
    public JProxy()
    {
    }

    /// <summary>
    /// Reads UnityPlayer.currentActivity, the activity hosting the Unity player. AndroidJavaClass
    /// only works in an Android player.
    /// </summary>
    public static AndroidJavaObject GetCurrentActivity()
    {
        AndroidJavaClass Player = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
        return Player.GetStatic<AndroidJavaObject> ("currentActivity");
    }

    /// <summary> 获取Java类 </summary>
    /// <param name="className"></param>
    public static AndroidJavaClass GetJavaClass(string className)
    {
        return new AndroidJavaClass (className);
    }

    /// <summary> 获取静态字段实例 </summary>
    /// <param name="jo"></param>
    /// <param name="fieldName"></param>
    public static AndroidJavaObject GetStatic(AndroidJavaObject jo,string fieldName)
    {
        // A null object yields null instead of a JNI call, so lookups chained from Lua return null
        // rather than throwing.
        if(jo == null)
        {
            return null;
        }

        return jo.GetStatic<AndroidJavaObject> (fieldName);
    }

    /// <summary> 获取字段实例 </summary>
    /// <param name="jo"></param>
    /// <param name="fieldName"></param>
    public static AndroidJavaObject Get(AndroidJavaObject jo, string fieldName)
    {
        if (jo == null)
        {
            return null;
        }

        return jo.Get<AndroidJavaObject>(fieldName);
    }

    /// <summary> 执行方法，无返回值 </summary>
    /// <param name="jo"></param>
    /// <param name="funcName"></param>
    /// <param name="luaTable"></param>
    public static void Call(AndroidJavaObject jo,string funcName,LuaTable luaTable)
    {
        if (jo == null)
        {
            return;
        }

        // The Lua table's array part is passed as the Java argument list, in order.
        jo.Call (funcName,luaTable.ToArray());
    }

    /// <summary> 执行方法，有int返回值 </summary>
    /// <param name="jo"></param>
    /// <param name="funcName"></param>
    /// <param name="luaTable"></param>
    public static int Invoke(AndroidJavaObject jo, string funcName, LuaTable luaTable)
    {
        // A null object returns 0, which the caller cannot tell apart from a real 0 result.
        if (jo == null)
        {
            return 0;
        }

        return jo.Call<int> (funcName,luaTable.ToArray());
    }
}
