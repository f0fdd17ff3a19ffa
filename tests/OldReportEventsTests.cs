/*
 * Checks the old report event provider. Two Error handlers both receive DataErr and Response, the
 * Response one of them sets is returned through the args array, and removing one handler stops
 * only that handler. The shared Host checks then cover each source method and the add and remove
 * rules through Close.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Access;
using Xunit;

public class OldReportEventsTests
{
    [Fact]
    public void ErrorHandlersReceiveDataErrAndSendResponseBack()
    {
        var source = new EventSource(typeof(_ReportEventsOld));
        var report = Host.Provider<_ReportEventsOld_Event>(source);
        var first = new List<string>();
        var second = new List<string>();
        _ReportEventsOld_ErrorEventHandler firstHandler = (short DataErr, ref sbyte Response) => first.Add(DataErr + "/" + Response);
        report.Error += firstHandler;
        report.Error += (short DataErr, ref sbyte Response) => { second.Add(DataErr + "/" + Response); Response = 0; };

        var error = new object[] { (short)2501, (sbyte)1 };
        source.Fire(typeof(_ReportEventsOld), "Error", error);
        Assert.Equal((sbyte)0, error[1]);
        report.Error -= firstHandler;
        source.Fire(typeof(_ReportEventsOld), "Error", new object[] { (short)3022, (sbyte)0 });

        // The first fire logs 2501/1 in both lists; the second fire comes after firstHandler is
        // removed, so it reaches only the second handler, which logs 3022/0.
        Assert.Equal(new[] { "2501/1" }, first);
        Assert.Equal(new[] { "2501/1", "3022/0" }, second);
        ((IDisposable)report).Dispose();
    }

    public static IEnumerable<object[]> SourceMethods => Host.MethodsOf(typeof(_ReportEventsOld));

    [Theory]
    [MemberData(nameof(SourceMethods))]
    public void EachEventReachesOnlyItsOwnHandler(string method) =>
        Host.ReachesOnlyItsHandler(typeof(_ReportEventsOld_Event), method, method);

    [Fact]
    public void KeepsAddAndRemoveRules() => Host.KeepsAddAndRemoveRules(typeof(_ReportEventsOld_Event), "Close");
}
