// Stand-in for Unity's Visual Scripting package (Unity.VisualScripting), written from the game's
// calls: the invokers that its generated AOT stubs name, and the AddComponent extension.
using System.Reflection;
using UnityEngine;

namespace Unity.VisualScripting
{
    public abstract class InvokerBase
    {
        private readonly MethodInfo method;
        protected InvokerBase(MethodInfo method) => this.method = method;
        public object Invoke(object target, params object[] args) => method.Invoke(target, args);
    }

    public class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class Metadata { }

    public static class ComponentHolderProtocol
    {
        public static T AddComponent<T>(this Component component) where T : Component => component.gameObject.AddComponent<T>();
    }
}

namespace Unity.VisualScripting.FullSerializer { internal sealed class NamespaceMarker { } }
namespace Unity.VisualScripting.FullSerializer.Internal { internal sealed class NamespaceMarker { } }
namespace Unity.VisualScripting.Dependencies.NCalc { internal sealed class NamespaceMarker { } }
