// Joins handlers to a stand-in report, form and combo box the way the runtime does for a COM
// object, fires a few events and prints what reached each handler and what came back.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Access;

// Reads the ComEventInterface attribute on the event interface T, takes the provider type it names
// and constructs it with source as the only constructor argument, then casts the result to T. T
// must carry the attribute; without it GetCustomAttribute returns null and reading EventProvider
// throws.
static T Provider<T>(object source) =>
    (T)Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, source);

// The same report object is handed to both providers below, one for the current event interface
// and one for the old-style one.
var report = new EventSource(typeof(_ReportEvents), typeof(_ReportEventsOld));
var reportEvents = Provider<_Report_Event>(report);
var oldReportEvents = Provider<_ReportEventsOld_Event>(report);
reportEvents.Open += (ref sbyte Cancel) => Console.WriteLine($"report Open: Cancel={Cancel}");
reportEvents.Load += () => Console.WriteLine("report Load");
oldReportEvents.Error += (short DataErr, ref sbyte Response) => Console.WriteLine($"report Error (old-style): DataErr={DataErr} Response={Response}");
report.Fire(typeof(_ReportEvents), "Open", new object[] { (sbyte)0 });
// The member fired is _OnLoad, while the handler above was added to Load. The name given to Fire
// is the dispatch member's name, not the event's.
report.Fire(typeof(_ReportEvents), "_OnLoad", new object[0]);
report.Fire(typeof(_ReportEventsOld), "Error", new object[] { (short)2501, (sbyte)1 });

var form = new EventSource(typeof(_FormEventsOld));
var formEvents = Provider<_FormEventsOld_Event>(form);
// Cancel is out in this delegate, so the handler must assign it. The form's copy in the array is
// read back after Fire below.
formEvents.BeforeUpdate += (out short Cancel) => { Console.WriteLine("form BeforeUpdate: handler sets Cancel=-1"); Cancel = -1; };
// Kept in a variable so the same delegate instance can be passed to -= later. A second lambda with
// the same body would be a different delegate.
_FormEventsOld_KeyPressEventHandler upper = (ref short KeyAscii) => { Console.WriteLine($"form KeyPress, upper-case handler: KeyAscii='{(char)KeyAscii}'"); KeyAscii = (short)char.ToUpper((char)KeyAscii); };
formEvents.KeyPress += upper;
formEvents.KeyPress += (ref short KeyAscii) => Console.WriteLine($"form KeyPress, logging handler: KeyAscii='{(char)KeyAscii}'");
// Fire receives the array itself, so values[0] is read afterward to see what the handlers wrote
// back through their ref or out parameters.
var values = new object[] { (short)0 };
form.Fire(typeof(_FormEventsOld), "BeforeUpdate", values);
Console.WriteLine($"  the form sees Cancel={values[0]}");
values = new object[] { (short)'a' };
form.Fire(typeof(_FormEventsOld), "KeyPress", values);
Console.WriteLine($"  the form sees KeyAscii='{(char)(short)values[0]}'");
// Only the upper-case handler is removed. The logging handler stays, so the 'b' fired next reaches
// only the logging handler.
formEvents.KeyPress -= upper;
Console.WriteLine("form KeyPress: upper-case handler removed");
values = new object[] { (short)'b' };
form.Fire(typeof(_FormEventsOld), "KeyPress", values);
Console.WriteLine($"  the form sees KeyAscii='{(char)(short)values[0]}'");

var comboBox = new EventSource(typeof(DispComboBoxEvents));
var comboBoxEvents = Provider<DispComboBoxEvents_Event>(comboBox);
// first is held in a variable so that the later -= can name the same delegate.
DispComboBoxEvents_NotInListEventHandler first = () => Console.WriteLine("combo box NotInList: first handler");
comboBoxEvents.NotInList += first;
comboBoxEvents.NotInList += () => Console.WriteLine("combo box NotInList: second handler");
// Fired below with KeyCode 13 and Shift 1. The combo box's sink passes KeyCode by ref, so the
// handler's 0 can reach values[0].
comboBoxEvents.KeyDown += (ref short KeyCode, ref short Shift) => { Console.WriteLine($"combo box KeyDown: KeyCode={KeyCode} Shift={Shift}, handler sets KeyCode=0"); KeyCode = 0; };
comboBox.Fire(typeof(DispComboBoxEvents), "NotInList", new object[0]);
comboBoxEvents.NotInList -= first;
Console.WriteLine("combo box NotInList: first handler removed");
comboBox.Fire(typeof(DispComboBoxEvents), "NotInList", new object[0]);
values = new object[] { (short)13, (short)1 };
comboBox.Fire(typeof(DispComboBoxEvents), "KeyDown", values);
Console.WriteLine($"  the combo box sees KeyCode={values[0]}");

// The report's count adds its two interfaces, because two providers were built on the report.
Console.WriteLine($"connections before Dispose: report {report.Connections(typeof(_ReportEvents)) + report.Connections(typeof(_ReportEventsOld))}, form {form.Connections(typeof(_FormEventsOld))}, combo box {comboBox.Connections(typeof(DispComboBoxEvents))}");
((IDisposable)reportEvents).Dispose();
((IDisposable)oldReportEvents).Dispose();
((IDisposable)formEvents).Dispose();
((IDisposable)comboBoxEvents).Dispose();
// Each provider was cast to IDisposable and disposed, which runs the cleanup that unadvises its
// sinks. This second count shows what is still connected.
Console.WriteLine($"connections after Dispose: report {report.Connections(typeof(_ReportEvents)) + report.Connections(typeof(_ReportEventsOld))}, form {form.Connections(typeof(_FormEventsOld))}, combo box {comboBox.Connections(typeof(DispComboBoxEvents))}");
