// Stand-in plumbing of the host: makes a plain object stand for one of the host's interfaces.
// StandIn.For<T>(impl) returns a T whose calls go to the public member of impl with the same name and
// parameter count (properties by their get_/set_ names too), or to its method named Interface_member
// (see Find). A member that impl lacks throws NotImplementedException naming it, so a stand-in
// answers just the members that the project calls.
namespace Host
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    public sealed class StandIn : RealProxy
    {
        readonly object impl;

        StandIn(Type type, object impl) : base(type) { this.impl = impl; }

        public static T For<T>(object impl) { return (T)For(typeof(T), impl); }

        public static object For(Type type, object impl) { return new StandIn(type, impl).GetTransparentProxy(); }

        // The object that a stand-in made by For stands on, or null for any other object.
        public static object Impl(object proxy)
        {
            return System.Runtime.Remoting.RemotingServices.IsTransparentProxy(proxy)
                ? (System.Runtime.Remoting.RemotingServices.GetRealProxy(proxy) as StandIn)?.impl : null;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var wanted = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            MethodInfo target = Find(wanted, args.Length);
            if (target == null)
            {
                if (wanted.Name == "GetType" && args.Length == 0) return new ReturnMessage(GetProxiedType(), null, 0, call.LogicalCallContext, call);
                if (wanted.DeclaringType == typeof(object)) target = wanted;
                else return new ReturnMessage(new NotImplementedException(
                    "stand-in " + impl.GetType().Name + " has no " + wanted.DeclaringType.Name + "." + wanted.Name), call);
            }
            try
            {
                object result = target.Invoke(impl, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }

        MethodInfo Find(MethodInfo wanted, int count)
        {
            // A member that impl has with another meaning is answered by a method named for the
            // interface, e.g. IUMLParameter_get_Kind for IUMLParameter.Kind.
            MethodInfo named = impl.GetType().GetMethod(wanted.DeclaringType.Name + "_" + wanted.Name, BindingFlags.Public | BindingFlags.Instance);
            if (named != null && named.GetParameters().Length == count) return named;
            var methods = impl.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.DeclaringType != typeof(object) && m.Name == wanted.Name && m.GetParameters().Length == count).ToArray();
            return methods.FirstOrDefault(m => m.GetParameters().Select(p => p.ParameterType)
                       .SequenceEqual(wanted.GetParameters().Select(p => p.ParameterType)))
                   ?? methods.FirstOrDefault();
        }
    }
}
