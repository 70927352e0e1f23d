/*
 * Makes ScrollRect's ScrollRectEvent creatable from Lua. Register declares the class with
 * UnityEvent<Vector2> as its base, then binds a zero-argument "New" constructor and a string
 * conversion between BeginClass and EndClass.
 */
using System;
using LuaInterface;

public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
    // constructors
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // Only a call with no Lua arguments builds an instance. Any other argument count falls
            // through to the invalid-arguments error below.
            if (count == 0)
            {
                ToLua.PushObject(L, new UnityEngine.UI.ScrollRect.ScrollRectEvent());
                return 1;
            }
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
        return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New");
    }

    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>));
        L.RegFunction("New", _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }
}
