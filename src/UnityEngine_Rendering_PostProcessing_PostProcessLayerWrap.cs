/*
 * Registers PostProcessLayer with Lua as a class deriving from MonoBehaviour, binding no members
 * of its own.
 */
using LuaInterface;

public class UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
