// Registers the wrap in a new Lua state, runs the named script, and throws its error.
var L = new LuaInterface.LuaState();
UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
if (L.DoFile(args[0]))
    throw new System.Exception(L.ToString(-1));
