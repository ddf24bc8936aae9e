/*
 * When the clip starts playing, the code calls the Lua function TimelineUtil.OpenUI with uiName
 * and four parameters. When the clip pauses, it calls TimelineUtil.HideUI with uiName. The cached
 * lua field also acts as an open flag: play sets it and pause clears it, so HideUI runs only after
 * a play, and OpenUI does not repeat until a pause has happened.
 */
using UnityEngine;
using UnityEngine.Timeline;
using LuaFramework;
using LuaInterface;
using UnityEngine.Playables;

[System.Serializable]
public class UIShowPlayableBehaviour : PlayableBehaviour
{
    private LuaState lua;

    public string uiName = string.Empty;

    public string[] uiParams;

    public override void OnBehaviourPlay(Playable playable, FrameData info)
    {
        // lua is assigned even when the table or function is missing, and that still marks the
        // behaviour as open.
        if (lua == null)
        {
            lua = LuaHelper.GetLuaManager().GetMainLuaState();
            LuaTable table = lua.GetTable("TimelineUtil");
            if (table != null)
            {
                LuaFunction func = table.GetLuaFunction("OpenUI");
                if (func != null)
                {
                    // uiParams must hold at least four elements, or indexing throws.
                    func.Call(table, uiName, uiParams[0], uiParams[1], uiParams[2], uiParams[3]);
                }
            }
        }
    }

    public override void OnBehaviourPause(Playable playable, FrameData info)
    {
        if (lua != null)
        {
            lua = LuaHelper.GetLuaManager().GetMainLuaState();
            LuaTable table = lua.GetTable("TimelineUtil");
            if (table != null)
            {
                LuaFunction func = table.GetLuaFunction("HideUI");
                if (func != null)
                {
                    func.Call(table, uiName);
                }
            }
            // Clearing lua lets the next OnBehaviourPlay call OpenUI again.
            lua = null;
        }
    }
}
