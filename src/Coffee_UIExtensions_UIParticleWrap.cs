/*
 * Binds the UIParticle component to Lua through ToLua, registering method names, an equality
 * metamethod, string conversion and properties against static callbacks. Properties registered
 * with a null setter are read-only from Lua. Every callback follows the same protocol: arguments
 * sit on the Lua stack with the target object in slot 1. Each callback returns the number of
 * results it pushed, which is 0 for setters and for methods that return nothing, and 1 for
 * getters. Any .NET exception is caught and reported to Lua through toluaL_exception.
 */
using UnityEngine;
using LuaInterface;


public class Coffee_UIExtensions_UIParticleWrap
{
    [UnityEngine.Scripting.Preserve]
    public static void Register(LuaState L)
    {
        // Declaring MaskableGraphic as the base lets Lua look up members not listed below on the
        // MaskableGraphic binding.
        L.BeginClass(typeof(Coffee.UIExtensions.UIParticle), typeof(UnityEngine.UI.MaskableGraphic), null);
        L.RegFunction("Play", Play);
        L.RegFunction("Pause", Pause);
        L.RegFunction("Stop", Stop);
        L.RegFunction("Clear", Clear);
        L.RegFunction("SetParticleSystemInstance", SetParticleSystemInstance);
        L.RegFunction("SetParticleSystemPrefab", SetParticleSystemPrefab);
        L.RegFunction("RefreshParticles", RefreshParticles);
        // Lua consults __eq for == when the two operands are different values, routing the
        // comparison to op_Equality.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("raycastTarget", get_raycastTarget, set_raycastTarget);
        L.RegVar("ignoreCanvasScaler", get_ignoreCanvasScaler, set_ignoreCanvasScaler);
        L.RegVar("shrinkByMaterial", get_shrinkByMaterial, set_shrinkByMaterial);
        L.RegVar("scale", get_scale, set_scale);
        L.RegVar("scale3D", get_scale3D, set_scale3D);
        // particles, materials and materialForRendering get a null setter, so Lua can read them,
        // but no callback here handles assigning to them.
        L.RegVar("particles", get_particles, null);
        L.RegVar("materials", get_materials, null);
        L.RegVar("materialForRendering", get_materialForRendering, null);
        // activeMeshIndices has both accessors, so Lua can replace the list; the getter and setter
        // both pass it as a List<bool> object.
        L.RegVar("activeMeshIndices", get_activeMeshIndices, set_activeMeshIndices);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Play(System.IntPtr L)
    {
        try
        {
            // CheckArgsCount rejects any call whose stack does not hold exactly one value, so
            // obj:Play() passes while obj:Play(x) raises an error; CheckObject then verifies that
            // slot 1 is a UIParticle.
            ToLua.CheckArgsCount(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
            // Play is called with no arguments on the checked instance; Pause, Stop and Clear
            // below follow the same one-value pattern.
            obj.Play();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Pause(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
            obj.Pause();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Stop(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
            obj.Stop();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
            obj.Clear();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetParticleSystemInstance(System.IntPtr L)
    {
        try
        {
            // Overloads are picked by argument count alone. obj:SetParticleSystemInstance(go)
            // leaves 2 values on the stack and calls the one-argument overload, and
            // obj:SetParticleSystemInstance(go, true) leaves 3 and calls the two-argument one. Any
            // other count raises the error below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
                // The GameObject is checked against its type by CheckObject, unlike the property
                // callbacks below, which cast the result of ToObject.
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                obj.SetParticleSystemInstance(arg0);
                return 0;
            }
            else if (count == 3)
            {
                Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                // Slot 3 must be a boolean; the check runs before the call, so a bad flag leaves
                // the component untouched.
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.SetParticleSystemInstance(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: Coffee.UIExtensions.UIParticle.SetParticleSystemInstance");
            }
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetParticleSystemPrefab(System.IntPtr L)
    {
        try
        {
            // Exactly two values are required: the component in slot 1 and the GameObject in slot
            // 2.
            ToLua.CheckArgsCount(L, 2);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.SetParticleSystemPrefab(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RefreshParticles(System.IntPtr L)
    {
        try
        {
            // Count 1 means a call with no arguments, obj:RefreshParticles(); count 2 adds a
            // GameObject in slot 2; anything else is rejected.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
                obj.RefreshParticles();
                return 0;
            }
            else if (count == 2)
            {
                Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)ToLua.CheckObject<Coffee.UIExtensions.UIParticle>(L, 1);
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
                // Passing the GameObject selects the RefreshParticles overload that takes one,
                // instead of the parameterless one above.
                obj.RefreshParticles(arg0);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: Coffee.UIExtensions.UIParticle.RefreshParticles");
            }
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so a .NET value that is not a UnityEngine.Object makes
            // the cast throw, and the catch block reports it to Lua.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both operands are typed UnityEngine.Object, so this uses Unity's overloaded ==,
            // under which a destroyed object compares equal to null rather than by reference
            // alone.
            bool o = arg0 == arg1;
            // The result is pushed as a Lua boolean, the single value __eq returns.
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_raycastTarget(System.IntPtr L)
    {
        // o is declared outside the try so the catch block can pass whatever was read from slot 1
        // to toluaL_exception, together with the message naming this property.
        object o = null;

        try
        {
            // ToObject does no type check; if slot 1 holds something other than a UIParticle, the
            // cast below throws and the catch block reports it.
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // The cast to Graphic makes the read go to raycastTarget as declared on Graphic.
            bool ret = ((UnityEngine.UI.Graphic)obj).raycastTarget;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index raycastTarget on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ignoreCanvasScaler(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            bool ret = obj.ignoreCanvasScaler;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreCanvasScaler on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_shrinkByMaterial(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            bool ret = obj.shrinkByMaterial;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shrinkByMaterial on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scale(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            float ret = obj.scale;
            // lua_pushnumber widens the float to a Lua number, so Lua sees the float's exact
            // value; for example, 0.1f arrives as 0.100000001490116.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scale3D(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // Vector3 is a struct, so ret holds a copy of the value as read at this moment.
            UnityEngine.Vector3 ret = obj.scale3D;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale3D on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_particles(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // particles is registered with no setter, so this getter is the only route to the list
            // from Lua in this binding.
            System.Collections.Generic.List<UnityEngine.ParticleSystem> ret = obj.particles;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index particles on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_materials(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // materials is typed IEnumerable<Material>, so it is pushed with the general
            // PushObject rather than the PushSealed used for the concrete List properties.
            System.Collections.Generic.IEnumerable<UnityEngine.Material> ret = obj.materials;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index materials on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_materialForRendering(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // materialForRendering is likewise read through the Graphic base type and pushed with
            // the Push overload that takes a Material.
            UnityEngine.Material ret = ((UnityEngine.UI.Graphic)obj).materialForRendering;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index materialForRendering on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_activeMeshIndices(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // The list is pushed as a List<bool> object; set_activeMeshIndices expects the same
            // type back in slot 2.
            System.Collections.Generic.List<bool> ret = obj.activeMeshIndices;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeMeshIndices on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_raycastTarget(System.IntPtr L)
    {
        object o = null;

        try
        {
            // Setters receive the object in slot 1 and the new value in slot 2, as in
            // obj.raycastTarget = true.
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // luaL_checkboolean checks that slot 2 holds a boolean before the assignment runs, so
            // a wrong type leaves raycastTarget unchanged.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            ((UnityEngine.UI.Graphic)obj).raycastTarget = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index raycastTarget on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ignoreCanvasScaler(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // ignoreCanvasScaler and shrinkByMaterial, unlike raycastTarget, are set directly on
            // UIParticle with no cast to Graphic.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ignoreCanvasScaler = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreCanvasScaler on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_shrinkByMaterial(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.shrinkByMaterial = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shrinkByMaterial on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scale(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // luaL_checknumber yields a double that is narrowed to float, so extra precision is
            // dropped: 0.1 becomes 0.100000001490116, while 1.5 passes unchanged.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.scale = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scale3D(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.scale3D = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale3D on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_activeMeshIndices(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            Coffee.UIExtensions.UIParticle obj = (Coffee.UIExtensions.UIParticle)o;
            // Slot 2 must hold a List<bool> object, such as the one returned by
            // get_activeMeshIndices; CheckObject rejects other types before the assignment.
            System.Collections.Generic.List<bool> arg0 = (System.Collections.Generic.List<bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<bool>));
            obj.activeMeshIndices = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeMeshIndices on a nil value");
        }
    }
}
