assert(tostring(ScrollRectEvent.New()) == "UnityEngine.UI.ScrollRect+ScrollRectEvent")
local ok, e = pcall(ScrollRectEvent.New, 1)
assert(not ok and e:find("invalid arguments"))
