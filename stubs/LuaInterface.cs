// Stand-in for the tolua# runtime: only what the wrap calls, over KeraLua's Lua 5.4.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface;

public delegate int LuaCSFunction(IntPtr L);

public class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type) { }
}

public class LuaState : Lua
{
    readonly List<LuaFunction> functions = new();

    /// <summary>
    /// baseType is ignored here, while tolua# uses it to link the base class metatable; the class
    /// table is stored as a global under the short type name.
    /// </summary>
    public void BeginClass(Type t, Type baseType)
    {
        NewMetaTable(t.FullName);
        PushCopy(-1);
        SetGlobal(t.Name);
    }

    public void RegFunction(string name, LuaCSFunction func)
    {
        LuaFunction f = func.Invoke;
        functions.Add(f);
        LoadString("local f = ... return function(...) local r, e = f(...) return e and error(e, 2) or r end");
        PushCFunction(f);
        Call(1, 1);
        SetField(-2, name);
    }

    public void EndClass() => Pop(1);
}

public static class LuaDLL
{
    public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

    // lua_error here would longjmp across .NET frames: RegFunction's closure raises it instead.
    public static int luaL_throw(IntPtr L, string message)
    {
        var lua = Lua.FromIntPtr(L);
        lua.PushNil();
        lua.PushString(message);
        return 2;
    }

    public static int toluaL_exception(IntPtr L, Exception e) => luaL_throw(L, e.Message);
}

public static class ToLua
{
    static readonly Dictionary<IntPtr, object> objects = new();

    public static void PushObject(IntPtr L, object obj)
    {
        var lua = Lua.FromIntPtr(L);
        objects[lua.NewUserData(0)] = obj;
        lua.GetMetaTable(obj.GetType().FullName);
        lua.SetMetaTable(-2);
    }

    public static int op_ToString(IntPtr L)
    {
        var lua = Lua.FromIntPtr(L);
        lua.PushString(objects[lua.ToUserData(1)].ToString());
        return 1;
    }
}
