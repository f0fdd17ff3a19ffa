/*
 * Checks the combo box event provider against EventSource. Handlers added to NotInList run in the
 * order they were added, and one stops running once it is removed. A change a KeyDown handler
 * makes to KeyCode reaches the args array passed to Fire. The shared Host checks then run once per
 * source method, and once for the add and remove rules through Click.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Access;
using Xunit;

public class ComboBoxEventsTests
{
    [Fact]
    public void NotInListHandlersRunAndKeyDownChangesKeyCode()
    {
        var source = new EventSource(typeof(DispComboBoxEvents));
        var comboBox = Host.Provider<DispComboBoxEvents_Event>(source);
        var seen = new List<string>();
        DispComboBoxEvents_NotInListEventHandler first = () => seen.Add("first");
        comboBox.NotInList += first;
        comboBox.NotInList += () => seen.Add("second");
        source.Fire(typeof(DispComboBoxEvents), "NotInList", new object[0]);
        comboBox.NotInList -= first;
        source.Fire(typeof(DispComboBoxEvents), "NotInList", new object[0]);
        Assert.Equal(new[] { "first", "second", "second" }, seen);

        comboBox.KeyDown += (ref short KeyCode, ref short Shift) => KeyCode = 0;
        var keyDown = new object[] { (short)13, (short)1 };
        source.Fire(typeof(DispComboBoxEvents), "KeyDown", keyDown);
        // Invoke writes ref values back into args, so the handler's 0 replaces 13 in keyDown[0].
        Assert.Equal((short)0, keyDown[0]);
        ((IDisposable)comboBox).Dispose();
    }

    public static IEnumerable<object[]> SourceMethods => Host.MethodsOf(typeof(DispComboBoxEvents));

    [Theory]
    [MemberData(nameof(SourceMethods))]
    public void EachEventReachesOnlyItsOwnHandler(string method) =>
        Host.ReachesOnlyItsHandler(typeof(DispComboBoxEvents_Event), method, method);

    [Fact]
    public void KeepsAddAndRemoveRules() => Host.KeepsAddAndRemoveRules(typeof(DispComboBoxEvents_Event), "Click");
}
