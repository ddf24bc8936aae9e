/*
 * Calls the Lua function TimelineUtil.PlayMovPfx with pfxName at most once per graph run, on the
 * first frame that is processed. OnGraphStart clears both the flag and the cached Lua state, so
 * replaying the graph triggers the call again.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.Timeline;
using UnityEngine.Playables;

[System.Serializable]
public class UIMovPfxPlayableBehaviour : PlayableBehaviour
{
	public string pfxName = string.Empty;

	public LuaState lua;
	public bool isTriggered = false;

	public override void ProcessFrame (Playable playable, FrameData info, object playerData)
	{
		base.ProcessFrame (playable, info, playerData);

		if(isTriggered) {
			return;
		}

		// The call happens only while lua is unset, and lua stays set even if the table or
		// function is missing.
		if(lua == null) {
			lua = LuaFramework.LuaHelper.GetLuaManager().GetMainLuaState();
			LuaTable table = lua.GetTable("TimelineUtil");
			if(table != null) {
				LuaFunction func = table.GetLuaFunction("PlayMovPfx");
				if(func != null) {
					func.Call(table, pfxName);
				}
			}
		}

		// The flag is set whether or not the Lua call was found.
		if(!isTriggered) {
			isTriggered = true;
		}
	}

	public override void OnGraphStart (Playable playable)
	{
		base.OnGraphStart (playable);
		isTriggered = false;
		lua = null;
	}
}
