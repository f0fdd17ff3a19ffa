/*
 * Checks the report event provider against EventSource for Open, KeyDown and Load, then runs the
 * shared Host checks per source method and for the add and remove rules through Close. Values that
 * handlers set on ref parameters come back in the array passed to Fire. The Load event is raised
 * by the source method named _OnLoad. Building a provider needs a source that is a connection
 * point container.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Office.Interop.Access;
using Xunit;

public class ReportEventsTests
{
    [Fact]
    public void OpenAndKeyDownHandlersSendValuesBackAndLoadRunsOnOnLoad()
    {
        var source = new EventSource(typeof(_ReportEvents));
        var report = Host.Provider<_Report_Event>(source);
        var first = new List<sbyte>();
        var second = new List<sbyte>();
        _ReportEvents_OpenEventHandler firstHandler = (ref sbyte Cancel) => first.Add(Cancel);
        report.Open += firstHandler;
        report.Open += (ref sbyte Cancel) => { second.Add(Cancel); Cancel = -1; };

        var open = new object[] { (sbyte)0 };
        source.Fire(typeof(_ReportEvents), "Open", open);
        Assert.Equal((sbyte)-1, open[0]);
        report.Open -= firstHandler;
        // Removing one of the two Open handlers leaves one connection on the source.
        Assert.Equal(1, source.Connections(typeof(_ReportEvents)));
        source.Fire(typeof(_ReportEvents), "Open", new object[] { (sbyte)1 });

        Assert.Equal(new sbyte[] { 0 }, first);
        Assert.Equal(new sbyte[] { 0, 1 }, second);

        // Key codes above 127 reach the handler, and its change goes back.
        short seenKey = 0;
        report.KeyDown += (ref short KeyCode, short Shift) => { seenKey = KeyCode; KeyCode = 0; };
        var keyDown = new object[] { (short)186, (short)0 };
        source.Fire(typeof(_ReportEvents), "KeyDown", keyDown);
        Assert.Equal((short)186, seenKey);
        Assert.Equal((short)0, keyDown[0]);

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
        // Activator.CreateInstance wraps the provider constructor's InvalidCastException in a
        // TargetInvocationException.
        var e = Assert.Throws<TargetInvocationException>(() => Host.Provider<_Report_Event>(new object()));
        Assert.IsType<InvalidCastException>(e.InnerException);
    }

    /// <summary>
    /// Using new on the _Report interface builds the class that its CoClass attribute names.
    /// </summary>
    [Fact]
    public void NewReportCreatesReportClass() => Assert.IsType<ReportClass>(new _Report());
}
