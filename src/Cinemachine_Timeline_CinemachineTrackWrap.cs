/// <summary>
/// Exposes Cinemachine's CinemachineTrack to Lua through tolua. Register builds a Lua class whose
/// parent is TrackAsset and binds a constructor, CreateTrackMixer, and the __eq and __tostring
/// metamethods. Each callback reads its arguments from the Lua stack, calls the C# member, pushes
/// one result and returns that count. Any exception is turned into a Lua error by toluaL_exception.
/// </summary>
public class Cinemachine_Timeline_CinemachineTrackWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Cinemachine.Timeline.CinemachineTrack), typeof(UnityEngine.Timeline.TrackAsset), null);
		L.RegFunction("CreateTrackMixer", CreateTrackMixer);
		L.RegFunction("New", _CreateCinemachine_Timeline_CinemachineTrack);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCinemachine_Timeline_CinemachineTrack(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument constructor is supported. Any argument makes New raise a Lua
			// error.
			if (count == 0)
			{
				Cinemachine.Timeline.CinemachineTrack obj = new Cinemachine.Timeline.CinemachineTrack();
				// The cast to UnityEngine.Object selects the Push overload for Unity objects.
				LuaInterface.ToLua.Push(L, (UnityEngine.Object)obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Cinemachine.Timeline.CinemachineTrack.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateTrackMixer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Cinemachine.Timeline.CinemachineTrack obj = LuaInterface.ToLua.CheckObject<Cinemachine.Timeline.CinemachineTrack>(L, 1);
			UnityEngine.Playables.PlayableGraph graph = LuaInterface.StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 2);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			// The cast truncates the Lua number toward zero, so 3.7 becomes 3.
			int inputCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Playables.Playable result = obj.CreateTrackMixer(graph, go, inputCount);
			LuaInterface.ToLua.PushValue(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object throws
			// InvalidCastException, which the catch block turns into a Lua error.
			UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null.
			bool equal = left == right;
			LuaInterface.LuaDLL.lua_pushboolean(L, equal);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
