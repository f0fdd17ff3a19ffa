using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Access;
using Xunit;

// Joins providers to the stand-in as the runtime does for a COM object, and holds the checks
// that every family's provider must pass.
static class Host
{
    public static T Provider<T>(object source) => (T)Provider(typeof(T), source);

    public static object Provider(Type eventInterface, object source) =>
        Activator.CreateInstance(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, source);

    static Type SourceOf(Type eventInterface) => eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;

    /// <summary>A handler of the given delegate type that adds name to received.</summary>
    static Delegate Recorder(Type handlerType, string name, List<string> received)
    {
        ParameterExpression[] parameters = handlerType.GetMethod("Invoke").GetParameters()
            .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
        return Expression.Lambda(handlerType, Expression.Call(Expression.Constant(received), "Add", null, Expression.Constant(name)), parameters).Compile();
    }

    static object[] DefaultArgs(MethodInfo method) => method.GetParameters()
        .Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)
        .Select(t => t.IsValueType ? Activator.CreateInstance(t) : null).ToArray();

    public static IEnumerable<object[]> MethodsOf(Type sourceInterface) =>
        sourceInterface.GetMethods().Select(m => new object[] { m.Name });

    /// <summary>With a handler on every event, firing one source method runs only its event's
    /// handler; Dispose then unadvises every sink.</summary>
    public static void ReachesOnlyItsHandler(Type eventInterface, string method, string eventName)
    {
        Type sourceInterface = SourceOf(eventInterface);
        var source = new EventSource(sourceInterface);
        object provider = Provider(eventInterface, source);
        var received = new List<string>();
        EventInfo[] events = eventInterface.GetEvents();
        Assert.Equal(sourceInterface.GetMethods().Length, events.Length);
        foreach (EventInfo e in events)
        {
            e.AddEventHandler(provider, Recorder(e.EventHandlerType, e.Name, received));
        }
        source.Fire(sourceInterface, method, DefaultArgs(sourceInterface.GetMethod(method)));
        Assert.Equal(new[] { eventName }, received);
        ((IDisposable)provider).Dispose();
        Assert.Equal(0, source.Connections(sourceInterface));
    }

    /// <summary>The add and remove rules, through one event of the interface whose source method
    /// has the same name.</summary>
    public static void KeepsAddAndRemoveRules(Type eventInterface, string eventName)
    {
        Type sourceInterface = SourceOf(eventInterface);
        EventInfo e = eventInterface.GetEvent(eventName);
        var received = new List<string>();
        Delegate twice = Recorder(e.EventHandlerType, "twice", received);
        Delegate other = Recorder(e.EventHandlerType, "other", received);
        Delegate never = Recorder(e.EventHandlerType, "never", received);
        var source = new EventSource(sourceInterface);
        object provider = Provider(eventInterface, source);
        void Fire() => source.Fire(sourceInterface, eventName, DefaultArgs(sourceInterface.GetMethod(eventName)));

        // Removing before any add, or a handler never added, changes nothing.
        e.RemoveEventHandler(provider, never);
        e.AddEventHandler(provider, other);
        e.RemoveEventHandler(provider, never);
        Assert.Equal(1, source.Connections(sourceInterface));

        // A handler added twice runs twice, and needs two removes.
        e.AddEventHandler(provider, twice);
        e.AddEventHandler(provider, twice);
        Fire();
        e.RemoveEventHandler(provider, twice);
        Fire();
        e.RemoveEventHandler(provider, twice);
        Fire();
        Assert.Equal(new[] { "other", "twice", "twice", "other", "twice", "other" }, received);

        ((IDisposable)provider).Dispose();
        Assert.Equal(0, source.Connections(sourceInterface));

        // A source that doesn't raise the interface fails the add, and nothing is recorded: the
        // remove that follows finds nothing to unadvise.
        object lost = Provider(eventInterface, new EventSource());
        Assert.Throws<COMException>(() => AddThrowing(e, lost, twice));
        e.RemoveEventHandler(lost, twice);
    }

    static void AddThrowing(EventInfo e, object provider, Delegate handler)
    {
        try
        {
            e.AddEventHandler(provider, handler);
        }
        catch (TargetInvocationException ex)
        {
            throw ex.InnerException;
        }
    }
}
