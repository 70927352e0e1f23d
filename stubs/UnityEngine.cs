// Stand-in for the Unity engine types that the wrap names: plain empty types.
namespace UnityEngine { public struct Vector2 { } }
namespace UnityEngine.Events { public class UnityEvent<T> { } }
namespace UnityEngine.UI { public class ScrollRect { public class ScrollRectEvent : Events.UnityEvent<Vector2> { } } }
