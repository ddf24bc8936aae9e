/*
 * Registers the string DOTween tweener with Tweener as its Lua base, under the Lua name given as
 * the third argument.
 */
using LuaInterface;

public class DG_Tweening_Core_TweenerCore_string_string_DG_Tweening_Plugins_Options_StringOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<string, string, DG.Tweening.Plugins.Options.StringOptions>), typeof(DG.Tweening.Tweener), "TweenerCore_string_string_DG_Tweening_Plugins_Options_StringOptions");
		L.EndClass();
	}
}
