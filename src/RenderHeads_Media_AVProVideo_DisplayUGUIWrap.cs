/*
 * Registers DisplayUGUI with Lua as a MaskableGraphic subclass, adding no members of its own.
 */
using LuaInterface;

public class RenderHeads_Media_AVProVideo_DisplayUGUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RenderHeads.Media.AVProVideo.DisplayUGUI), typeof(UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
