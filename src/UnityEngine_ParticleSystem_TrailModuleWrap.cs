/*
 * Exposes Unity's ParticleSystem.TrailModule struct to Lua through the ToLua binding layer.
 * Register runs against a LuaState and opens a class entry for the struct type. It then binds a
 * constructor, a string conversion and one getter/setter pair per trail property, and closes the
 * entry. Each getter reads the module from Lua stack slot 1, converts one property to a Lua value
 * and pushes it. Each setter reads slot 1, checks stack slot 2 against the property's type,
 * assigns it on a local copy and writes that copy back to slot 1. Any exception in a getter or
 * setter goes to LuaDLL.toluaL_exception together with whatever object was read from slot 1.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The class has only static members and no fields, so each callback keeps its state on the Lua
/// stack and nothing is shared between calls.
/// </summary>
public class UnityEngine_ParticleSystem_TrailModuleWrap
{
	// Methods
	public static void Register(LuaState L)
	{
		// BeginClass must come before every RegFunction and RegVar call below and be matched by
		// EndClass, because the registrations in between are made while this TrailModule entry is
		// open.
		L.BeginClass(typeof(ParticleSystem.TrailModule), null, null);
		// New ignores any arguments and yields a default-initialized struct; see
		// _CreateUnityEngine_ParticleSystem_TrailModule.
		L.RegFunction("New", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap._CreateUnityEngine_ParticleSystem_TrailModule));
		// String conversion is served by the shared ToLua.op_ToString helper rather than by a
		// method of this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with a getter and a setter, and all 21 properties get
		// both, so each is readable and writable from Lua; adding a property means writing both
		// callbacks and a line here.
		L.RegVar("enabled", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_enabled), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_enabled));
		L.RegVar("mode", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_mode), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_mode));
		L.RegVar("ratio", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_ratio), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_ratio));
		// lifetime and lifetimeMultiplier are registered separately: the first carries a whole
		// MinMaxCurve, the second a single float.
		L.RegVar("lifetime", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_lifetime), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_lifetime));
		L.RegVar("lifetimeMultiplier", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_lifetimeMultiplier), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_lifetimeMultiplier));
		L.RegVar("minVertexDistance", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_minVertexDistance), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_minVertexDistance));
		L.RegVar("textureMode", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_textureMode), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_textureMode));
		L.RegVar("worldSpace", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_worldSpace), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_worldSpace));
		L.RegVar("dieWithParticles", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_dieWithParticles), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_dieWithParticles));
		L.RegVar("sizeAffectsWidth", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_sizeAffectsWidth), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_sizeAffectsWidth));
		L.RegVar("sizeAffectsLifetime", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_sizeAffectsLifetime), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_sizeAffectsLifetime));
		L.RegVar("inheritParticleColor", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_inheritParticleColor), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_inheritParticleColor));
		// colorOverLifetime, widthOverTrail and colorOverTrail hold MinMaxGradient or MinMaxCurve
		// values, which move through PushValue and StackTraits rather than as plain Lua numbers.
		L.RegVar("colorOverLifetime", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_colorOverLifetime), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_colorOverLifetime));
		L.RegVar("widthOverTrail", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_widthOverTrail), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_widthOverTrail));
		L.RegVar("widthOverTrailMultiplier", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_widthOverTrailMultiplier), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_widthOverTrailMultiplier));
		L.RegVar("colorOverTrail", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_colorOverTrail), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_colorOverTrail));
		L.RegVar("generateLightingData", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_generateLightingData), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_generateLightingData));
		L.RegVar("ribbonCount", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_ribbonCount), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_ribbonCount));
		L.RegVar("shadowBias", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_shadowBias), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_shadowBias));
		L.RegVar("splitSubEmitterRibbons", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_splitSubEmitterRibbons), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_splitSubEmitterRibbons));
		L.RegVar("attachRibbonsToTransform", new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.get_attachRibbonsToTransform), new LuaCSFunction(UnityEngine_ParticleSystem_TrailModuleWrap.set_attachRibbonsToTransform));
		// Closes the entry opened by BeginClass; it has to stay last so that every registration
		// above falls inside that entry.
		L.EndClass();
	}

	// Methods
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_ParticleSystem_TrailModule(IntPtr L)
	{
		// default(TrailModule) gives a struct with every field at its default, not a module taken
		// from any particle system; nothing on the stack is read.
		ToLua.PushValue<ParticleSystem.TrailModule>(L, default(ParticleSystem.TrailModule));
		// The return value tells Lua how many results were pushed, here exactly one.
		return 1;
	}

	// Methods
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enabled(IntPtr L)
	{
		// obj starts as null and is assigned inside try so the catch block can pass on whatever
		// was read from slot 1, or null if ToObject itself threw.
		object obj = null;
		try
		{
			// Slot 1 is taken as the module whose property is being read.
			obj = ToLua.ToObject(L, 1);
			// Unboxing to the struct yields a copy; a null slot throws NullReferenceException and
			// an object of another type throws InvalidCastException, and both land in the catch
			// below.
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool enabled = trailModule.enabled;
			LuaDLL.lua_pushboolean(L, enabled);
			// One value was pushed, so one result is reported.
			return 1;
		}
		catch (Exception obj2)
		{
			// The same message text is passed whatever exception occurred, and the value
			// toluaL_exception returns becomes this callback's result count.
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index enabled on a nil value");
		}
	}

	/// <summary>
	/// The attribute ties each callback to the LuaCSFunction delegate type so native Lua code can
	/// call it; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			ParticleSystemTrailMode mode = trailModule.mode;
			// Enum values go through ToLua.Push rather than a raw number push, the same form
			// set_mode reads back with CheckObject.
			ToLua.Push(L, mode);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index mode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ratio(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			float ratio = trailModule.ratio;
			// Widening float to double is exact, so Lua sees the same value C# holds; 0.5f arrives
			// as 0.5.
			LuaDLL.lua_pushnumber(L, (double)ratio);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index ratio on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lifetime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			ParticleSystem.MinMaxCurve lifetime = trailModule.lifetime;
			// The curve is pushed through the generic PushValue<T>; set_lifetime reads the same
			// form back with StackTraits<MinMaxCurve>.Check.
			ToLua.PushValue<ParticleSystem.MinMaxCurve>(L, lifetime);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index lifetime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lifetimeMultiplier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			float lifetimeMultiplier = trailModule.lifetimeMultiplier;
			// lifetimeMultiplier is a single float, so it takes the lua_pushnumber route instead
			// of the PushValue route used by lifetime.
			LuaDLL.lua_pushnumber(L, (double)lifetimeMultiplier);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index lifetimeMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minVertexDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			float minVertexDistance = trailModule.minVertexDistance;
			LuaDLL.lua_pushnumber(L, (double)minVertexDistance);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index minVertexDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textureMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			ParticleSystemTrailTextureMode textureMode = trailModule.textureMode;
			// textureMode uses the same enum push as mode.
			ToLua.Push(L, textureMode);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index textureMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_worldSpace(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool worldSpace = trailModule.worldSpace;
			LuaDLL.lua_pushboolean(L, worldSpace);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index worldSpace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dieWithParticles(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool dieWithParticles = trailModule.dieWithParticles;
			LuaDLL.lua_pushboolean(L, dieWithParticles);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index dieWithParticles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sizeAffectsWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool sizeAffectsWidth = trailModule.sizeAffectsWidth;
			LuaDLL.lua_pushboolean(L, sizeAffectsWidth);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index sizeAffectsWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sizeAffectsLifetime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool sizeAffectsLifetime = trailModule.sizeAffectsLifetime;
			LuaDLL.lua_pushboolean(L, sizeAffectsLifetime);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index sizeAffectsLifetime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inheritParticleColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool inheritParticleColor = trailModule.inheritParticleColor;
			LuaDLL.lua_pushboolean(L, inheritParticleColor);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index inheritParticleColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorOverLifetime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			ParticleSystem.MinMaxGradient colorOverLifetime = trailModule.colorOverLifetime;
			// MinMaxGradient is pushed through PushValue<T>, matching the
			// StackTraits<MinMaxGradient> check in set_colorOverLifetime.
			ToLua.PushValue<ParticleSystem.MinMaxGradient>(L, colorOverLifetime);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index colorOverLifetime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_widthOverTrail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			ParticleSystem.MinMaxCurve widthOverTrail = trailModule.widthOverTrail;
			ToLua.PushValue<ParticleSystem.MinMaxCurve>(L, widthOverTrail);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index widthOverTrail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_widthOverTrailMultiplier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			float widthOverTrailMultiplier = trailModule.widthOverTrailMultiplier;
			// A plain float, kept apart from the widthOverTrail curve pushed by
			// get_widthOverTrail.
			LuaDLL.lua_pushnumber(L, (double)widthOverTrailMultiplier);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index widthOverTrailMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_colorOverTrail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			ParticleSystem.MinMaxGradient colorOverTrail = trailModule.colorOverTrail;
			ToLua.PushValue<ParticleSystem.MinMaxGradient>(L, colorOverTrail);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index colorOverTrail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_generateLightingData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool generateLightingData = trailModule.generateLightingData;
			LuaDLL.lua_pushboolean(L, generateLightingData);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index generateLightingData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ribbonCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			int ribbonCount = trailModule.ribbonCount;
			// ribbonCount is the only integer property and uses lua_pushinteger, so Lua receives
			// an integer rather than a float; set_ribbonCount reads it back through
			// luaL_checknumber.
			LuaDLL.lua_pushinteger(L, ribbonCount);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index ribbonCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shadowBias(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			float shadowBias = trailModule.shadowBias;
			LuaDLL.lua_pushnumber(L, (double)shadowBias);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index shadowBias on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_splitSubEmitterRibbons(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool splitSubEmitterRibbons = trailModule.splitSubEmitterRibbons;
			LuaDLL.lua_pushboolean(L, splitSubEmitterRibbons);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index splitSubEmitterRibbons on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attachRibbonsToTransform(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool attachRibbonsToTransform = trailModule.attachRibbonsToTransform;
			// As in every getter, nothing is written back to slot 1 because the module is only
			// read.
			LuaDLL.lua_pushboolean(L, attachRibbonsToTransform);
			return 1;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index attachRibbonsToTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enabled(IntPtr L)
	{
		object obj = null;
		try
		{
			// Slot 1 holds the module and slot 2 the new value; reading slot 1 first lets the
			// catch pass on the module even when slot 2 fails its check.
			obj = ToLua.ToObject(L, 1);
			// The unboxed struct is a local copy, so the assignment below changes only this copy
			// until it is written back.
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Slot 2 has to pass luaL_checkboolean; a failure there is handled by the catch like
			// any other exception.
			bool enabled = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.enabled = enabled;
			// SetBack puts the modified copy back into slot 1; without it the new value would
			// exist only in the local and be lost when the method returns.
			ToLua.SetBack(L, 1, trailModule);
			// Zero results, since a field assignment from Lua expects no return values.
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// CheckObject is given the enum type to test slot 2 against, and its result is unboxed
			// to ParticleSystemTrailMode, which throws if that object is null or cannot be unboxed
			// to the enum.
			ParticleSystemTrailMode mode = (ParticleSystemTrailMode)ToLua.CheckObject(L, 2, typeof(ParticleSystemTrailMode));
			trailModule.mode = mode;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index mode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ratio(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Lua numbers arrive as double and the cast rounds to the nearest float, so 0.1 is
			// stored as about 0.100000001.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			trailModule.ratio = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index ratio on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lifetime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// StackTraits<MinMaxCurve>.Check turns slot 2 into a MinMaxCurve, the counterpart of
			// the PushValue call in get_lifetime.
			ParticleSystem.MinMaxCurve num = StackTraits<ParticleSystem.MinMaxCurve>.Check.Invoke(L, 2);
			trailModule.lifetime = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index lifetime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lifetimeMultiplier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Same narrowing as set_ratio; a Lua number beyond float's range becomes positive or
			// negative infinity after the cast.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			trailModule.lifetimeMultiplier = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index lifetimeMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minVertexDistance(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// No range check is made here, so any number, including zero or a negative value, is
			// passed straight to the module property.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			trailModule.minVertexDistance = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index minVertexDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textureMode(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Same unboxing route as set_mode, tested against the texture-mode enum type instead.
			ParticleSystemTrailTextureMode textureMode = (ParticleSystemTrailTextureMode)ToLua.CheckObject(L, 2, typeof(ParticleSystemTrailTextureMode));
			trailModule.textureMode = textureMode;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index textureMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_worldSpace(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Read and written back in the same order as set_enabled: check slot 2, assign on the
			// copy, then SetBack.
			bool worldSpace = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.worldSpace = worldSpace;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index worldSpace on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dieWithParticles(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool num = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.dieWithParticles = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index dieWithParticles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sizeAffectsWidth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool sizeAffectsWidth = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.sizeAffectsWidth = sizeAffectsWidth;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index sizeAffectsWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sizeAffectsLifetime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool num = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.sizeAffectsLifetime = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index sizeAffectsLifetime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inheritParticleColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool inheritParticleColor = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.inheritParticleColor = inheritParticleColor;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index inheritParticleColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorOverLifetime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// The gradient read from slot 2 replaces the whole colorOverLifetime value; this is
			// the counterpart of PushValue in get_colorOverLifetime.
			ParticleSystem.MinMaxGradient num = StackTraits<ParticleSystem.MinMaxGradient>.Check.Invoke(L, 2);
			trailModule.colorOverLifetime = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index colorOverLifetime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_widthOverTrail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// The whole curve is replaced, and widthOverTrailMultiplier, a separate property, is
			// left as it was.
			ParticleSystem.MinMaxCurve num = StackTraits<ParticleSystem.MinMaxCurve>.Check.Invoke(L, 2);
			trailModule.widthOverTrail = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index widthOverTrail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_widthOverTrailMultiplier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Narrowed to float like the other multipliers; the widthOverTrail curve is not
			// touched.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			trailModule.widthOverTrailMultiplier = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index widthOverTrailMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_colorOverTrail(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Uses the same StackTraits<MinMaxGradient> check as set_colorOverLifetime, but
			// assigns the colorOverTrail property.
			ParticleSystem.MinMaxGradient num = StackTraits<ParticleSystem.MinMaxGradient>.Check.Invoke(L, 2);
			trailModule.colorOverTrail = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index colorOverTrail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_generateLightingData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Boolean check on slot 2, as in the other flag setters.
			bool generateLightingData = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.generateLightingData = generateLightingData;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index generateLightingData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ribbonCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// luaL_checknumber yields a double and the int cast truncates toward zero, so 3.7
			// becomes 3 and -2.5 becomes -2; a fractional count is not rejected here.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			trailModule.ribbonCount = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index ribbonCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shadowBias(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Same float narrowing as the other numeric setters, with no sign or range check.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			trailModule.shadowBias = num;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index shadowBias on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_splitSubEmitterRibbons(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			// Boolean check on slot 2, then the usual write-back through SetBack.
			bool splitSubEmitterRibbons = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.splitSubEmitterRibbons = splitSubEmitterRibbons;
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index splitSubEmitterRibbons on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attachRibbonsToTransform(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ParticleSystem.TrailModule trailModule = (ParticleSystem.TrailModule)obj;
			bool attachRibbonsToTransform = LuaDLL.luaL_checkboolean(L, 2);
			trailModule.attachRibbonsToTransform = attachRibbonsToTransform;
			// As in every setter, SetBack is the step that carries the assignment to the value in
			// slot 1; without it this call would leave that value unchanged.
			ToLua.SetBack(L, 1, trailModule);
			return 0;
		}
		catch (Exception obj2)
		{
			return LuaDLL.toluaL_exception(L, obj2, obj, "attempt to index attachRibbonsToTransform on a nil value");
		}
	}
}
