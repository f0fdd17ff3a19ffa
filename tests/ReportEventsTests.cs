using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Office.Interop.Access;
using Xunit;

public class ReportEventsTests
{
    [Fact]
    public void OpenHandlersReceiveCancelAndLoadRunsOnOnLoad()
    {
        var source = new EventSource(typeof(_ReportEvents));
        var report = Host.Provider<_Report_Event>(source);
        var first = new List<sbyte>();
        var second = new List<sbyte>();
        _ReportEvents_OpenEventHandler firstHandler = Cancel => first.Add(Cancel);
        report.Open += firstHandler;
        report.Open += Cancel => second.Add(Cancel);

        source.Fire(typeof(_ReportEvents), "Open", new object[] { (sbyte)-1 });
        report.Open -= firstHandler;
        Assert.Equal(1, source.Connections(typeof(_ReportEvents)));
        source.Fire(typeof(_ReportEvents), "Open", new object[] { (sbyte)1 });

        Assert.Equal(new sbyte[] { -1 }, first);
        Assert.Equal(new sbyte[] { -1, 1 }, second);

        bool loaded = false;
        report.Load += () => loaded = true;
        source.Fire(typeof(_ReportEvents), "_OnLoad", new object[0]);
        Assert.True(loaded);
        ((IDisposable)report).Dispose();
    }

    public static IEnumerable<object[]> SourceMethods => Host.MethodsOf(typeof(_ReportEvents));

    [Theory]
    [MemberData(nameof(SourceMethods))]
    public void EachEventReachesOnlyItsOwnHandler(string method) =>
        Host.ReachesOnlyItsHandler(typeof(_Report_Event), method, method == "_OnLoad" ? "Load" : method);

    [Fact]
    public void KeepsAddAndRemoveRules() => Host.KeepsAddAndRemoveRules(typeof(_Report_Event), "Close");

    [Fact]
    public void ASourceThatIsNoConnectionPointContainerIsRefused()
    {
        var e = Assert.Throws<TargetInvocationException>(() => Host.Provider<_Report_Event>(new object()));
        Assert.IsType<InvalidCastException>(e.InnerException);
    }

    [Fact]
    public void NewReportCreatesReportClass() => Assert.IsType<ReportClass>(new _Report());
}
