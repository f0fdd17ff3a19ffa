/*
 * Checks the form event provider against EventSource. A BeforeUpdate handler's out Cancel, and the
 * changes KeyPress handlers make to KeyAscii, come back in the array passed to Fire, and handlers
 * run in the order they were added. The shared Host checks then cover each source method and the
 * add and remove rules through Click.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Access;
using Xunit;

public class FormEventsTests
{
    [Fact]
    public void HandlersSendCancelAndKeyAsciiBackToTheForm()
    {
        var source = new EventSource(typeof(_FormEventsOld));
        var form = Host.Provider<_FormEventsOld_Event>(source);
        form.BeforeUpdate += (out short Cancel) => Cancel = -1;
        var beforeUpdate = new object[] { (short)0 };
        source.Fire(typeof(_FormEventsOld), "BeforeUpdate", beforeUpdate);
        Assert.Equal((short)-1, beforeUpdate[0]);

        var seen = new List<string>();
        _FormEventsOld_KeyPressEventHandler upper = (ref short KeyAscii) => { seen.Add("upper " + KeyAscii); KeyAscii -= 32; };
        form.KeyPress += upper;
        form.KeyPress += (ref short KeyAscii) => seen.Add("log " + KeyAscii);
        var keyPress = new object[] { (short)'a' };
        source.Fire(typeof(_FormEventsOld), "KeyPress", keyPress);
        Assert.Equal((short)'A', keyPress[0]);

        form.KeyPress -= upper;
        keyPress = new object[] { (short)'b' };
        source.Fire(typeof(_FormEventsOld), "KeyPress", keyPress);
        Assert.Equal((short)'b', keyPress[0]);
        // Trace: 'a' is 97, so upper logs 97 and sets 65, the next handler sees 65, and 'A' comes
        // back; once upper is removed, 'b' is logged as 98 and stays unchanged.
        Assert.Equal(new[] { "upper 97", "log 65", "log 98" }, seen);
        ((IDisposable)form).Dispose();
    }

    public static IEnumerable<object[]> SourceMethods => Host.MethodsOf(typeof(_FormEventsOld));

    [Theory]
    [MemberData(nameof(SourceMethods))]
    public void EachEventReachesOnlyItsOwnHandler(string method) =>
        Host.ReachesOnlyItsHandler(typeof(_FormEventsOld_Event), method, method);

    [Fact]
    public void KeepsAddAndRemoveRules() => Host.KeepsAddAndRemoveRules(typeof(_FormEventsOld_Event), "Click");
}
