/*
 * Declares the combo box's outgoing events in three forms and connects them to a provider: a
 * dispatch interface the source calls, one delegate type per event, and an event interface whose
 * ComEventInterface attribute sends subscriptions to DispComboBoxEvents_EventProvider. The sink
 * helper implements the dispatch interface. Each of its methods checks the matching delegate field
 * and, if the field is set, invokes it, so values a handler writes into ref or out parameters flow
 * back to the caller. The provider keeps a list of helpers and a connection point. Its cleanup
 * unadvises each listed helper by the cookie stored in it, then releases the connection point.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace Microsoft.Office.Interop.Access {
  /// <summary>
  /// Outgoing dispatch interface that the combo box calls on every sink advised at its connection
  /// point. The events a form also has take the form's parameters.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("2E705276-92D1-43CC-A57B-ED48BCCC711D")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
  public interface DispComboBoxEvents {
    /// <summary>
    /// The source passes Cancel by ref, so whatever value the sink leaves in it is what the combo
    /// box gets back. The sink helper hands Cancel to the handler as an out argument.
    /// </summary>
    void BeforeUpdate(ref short Cancel);
    void AfterUpdate();
    void Change();
    void NotInList();
    void Enter();
    void Exit();
    void GotFocus();
    void LostFocus();
    void Click();
    void DblClick(ref short Cancel);
    void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
    void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
    void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    void KeyDown(ref short KeyCode, ref short Shift);
    void KeyPress(ref short KeyAscii);
    void KeyUp(ref short KeyCode, ref short Shift);
    void Dirty(ref short Cancel);
    void Undo(ref short Cancel);
  }
  /// <summary>
  /// One delegate type per event in DispComboBoxEvents, shaped like the form's delegate for the
  /// same event.
  /// </summary>
  public delegate void DispComboBoxEvents_BeforeUpdateEventHandler(out short Cancel);
  public delegate void DispComboBoxEvents_AfterUpdateEventHandler();
  public delegate void DispComboBoxEvents_ChangeEventHandler();
  public delegate void DispComboBoxEvents_NotInListEventHandler();
  public delegate void DispComboBoxEvents_EnterEventHandler();
  public delegate void DispComboBoxEvents_ExitEventHandler();
  public delegate void DispComboBoxEvents_GotFocusEventHandler();
  public delegate void DispComboBoxEvents_LostFocusEventHandler();
  public delegate void DispComboBoxEvents_ClickEventHandler();
  /// <summary>
  /// Out means a handler must assign Cancel before returning and cannot read what the source sent.
  /// The helper's DblClick forwards its own ref Cancel here, so the source sees only the handler's
  /// value.
  /// </summary>
  public delegate void DispComboBoxEvents_DblClickEventHandler(out short Cancel);
  public delegate void DispComboBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
  public delegate void DispComboBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
  public delegate void DispComboBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
  public delegate void DispComboBoxEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);
  public delegate void DispComboBoxEvents_KeyPressEventHandler(ref short KeyAscii);
  public delegate void DispComboBoxEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);
  public delegate void DispComboBoxEvents_DirtyEventHandler(out short Cancel);
  public delegate void DispComboBoxEvents_UndoEventHandler(out short Cancel);
  /// <summary>
  /// The ComEventInterface attribute routes subscriptions made through this interface to
  /// DispComboBoxEvents_EventProvider.
  /// </summary>
  [ComEventInterface(typeof(DispComboBoxEvents), typeof(DispComboBoxEvents_EventProvider))]
  public interface DispComboBoxEvents_Event {
    /// <summary>
    /// These events have no storage of their own. Adding or removing a handler on an object reached
    /// through the attribute lands in DispComboBoxEvents_EventProvider.
    /// </summary>
    event DispComboBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
    event DispComboBoxEvents_AfterUpdateEventHandler AfterUpdate;
    event DispComboBoxEvents_ChangeEventHandler Change;
    event DispComboBoxEvents_NotInListEventHandler NotInList;
    event DispComboBoxEvents_EnterEventHandler Enter;
    event DispComboBoxEvents_ExitEventHandler Exit;
    event DispComboBoxEvents_GotFocusEventHandler GotFocus;
    event DispComboBoxEvents_LostFocusEventHandler LostFocus;
    event DispComboBoxEvents_ClickEventHandler Click;
    event DispComboBoxEvents_DblClickEventHandler DblClick;
    event DispComboBoxEvents_MouseDownEventHandler MouseDown;
    event DispComboBoxEvents_MouseMoveEventHandler MouseMove;
    event DispComboBoxEvents_MouseUpEventHandler MouseUp;
    event DispComboBoxEvents_KeyDownEventHandler KeyDown;
    event DispComboBoxEvents_KeyPressEventHandler KeyPress;
    event DispComboBoxEvents_KeyUpEventHandler KeyUp;
    event DispComboBoxEvents_DirtyEventHandler Dirty;
    event DispComboBoxEvents_UndoEventHandler Undo;
  }
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so COM callers reach the helper
  /// only through DispComboBoxEvents, which it implements. FHidden marks it hidden in a type
  /// library.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class DispComboBoxEvents_SinkHelper: DispComboBoxEvents {
    /// <summary>
    /// The cookie Advise returned for this helper; the provider unadvises by it.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// A null delegate field turns the matching method below into a no-op, so a helper answers only
    /// the events whose fields have been set.
    /// </summary>
    public DispComboBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
    public DispComboBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
    public DispComboBoxEvents_ChangeEventHandler m_ChangeDelegate;
    public DispComboBoxEvents_NotInListEventHandler m_NotInListDelegate;
    public DispComboBoxEvents_EnterEventHandler m_EnterDelegate;
    public DispComboBoxEvents_ExitEventHandler m_ExitDelegate;
    public DispComboBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
    public DispComboBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
    public DispComboBoxEvents_ClickEventHandler m_ClickDelegate;
    public DispComboBoxEvents_DblClickEventHandler m_DblClickDelegate;
    public DispComboBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
    public DispComboBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    public DispComboBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
    public DispComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
    public DispComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
    public DispComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
    public DispComboBoxEvents_DirtyEventHandler m_DirtyDelegate;
    public DispComboBoxEvents_UndoEventHandler m_UndoDelegate;
    /// <summary>
    /// Worked case: the combo box passes Cancel as 0 and a handler assigns -1 to its out parameter.
    /// The helper forwards its own ref Cancel as that out argument, so the combo box reads -1 after
    /// the call.
    /// </summary>
    public void BeforeUpdate(ref short Cancel) {
      // With no delegate set, Cancel keeps the value the source passed in.
      if ((m_BeforeUpdateDelegate != null)) {
        m_BeforeUpdateDelegate(out Cancel);
      }
    }
    public void AfterUpdate() {
      if ((m_AfterUpdateDelegate != null)) {
        m_AfterUpdateDelegate();
      }
    }
    public void Change() {
      if ((m_ChangeDelegate != null)) {
        m_ChangeDelegate();
      }
    }
    public void NotInList() {
      if ((m_NotInListDelegate != null)) {
        m_NotInListDelegate();
      }
    }
    public void Enter() {
      if ((m_EnterDelegate != null)) {
        m_EnterDelegate();
      }
    }
    public void Exit() {
      if ((m_ExitDelegate != null)) {
        m_ExitDelegate();
      }
    }
    public void GotFocus() {
      if ((m_GotFocusDelegate != null)) {
        m_GotFocusDelegate();
      }
    }
    public void LostFocus() {
      if ((m_LostFocusDelegate != null)) {
        m_LostFocusDelegate();
      }
    }
    public void Click() {
      if ((m_ClickDelegate != null)) {
        m_ClickDelegate();
      }
    }
    public void DblClick(ref short Cancel) {
      if ((m_DblClickDelegate != null)) {
        m_DblClickDelegate(out Cancel);
      }
    }
    public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
      if ((m_MouseDownDelegate != null)) {
        // Button, Shift, X and Y go to the handler by ref, so any value it changes is the value
        // the source reads after the call.
        m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
      }
    }
    public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y) {
      if ((m_MouseMoveDelegate != null)) {
        m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
      }
    }
    public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y) {
      if ((m_MouseUpDelegate != null)) {
        m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
      }
    }
    public void KeyDown(ref short KeyCode, ref short Shift) {
      if ((m_KeyDownDelegate != null)) {
        // Trace: the event is fired with KeyCode 13 and Shift 1. A handler that sets KeyCode to 0
        // writes into the helper's ref KeyCode, which is the caller's variable, so the caller sees
        // KeyCode 0 and Shift still 1.
        m_KeyDownDelegate(ref KeyCode, ref Shift);
      }
    }
    public void KeyPress(ref short KeyAscii) {
      if ((m_KeyPressDelegate != null)) {
        m_KeyPressDelegate(ref KeyAscii);
      }
    }
    public void KeyUp(ref short KeyCode, ref short Shift) {
      if ((m_KeyUpDelegate != null)) {
        m_KeyUpDelegate(ref KeyCode, ref Shift);
      }
    }
    public void Dirty(ref short Cancel) {
      if ((m_DirtyDelegate != null)) {
        m_DirtyDelegate(out Cancel);
      }
    }
    public void Undo(ref short Cancel) {
      if ((m_UndoDelegate != null)) {
        m_UndoDelegate(out Cancel);
      }
    }
  }
  internal sealed partial class DispComboBoxEvents_EventProvider {
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds the sink helpers that the cleanup unadvises. The cleanup casts each entry to
    /// DispComboBoxEvents_SinkHelper, so any other kind of entry throws and ends the pass.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// While this is null the cleanup does nothing, and the helper list is not read at all.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// The finalizer's cleanup, which Dispose runs: while a connection point is held, every listed
    /// helper is unadvised and the connection point released. No exception gets out.
    /// </summary>
    private void Finalize() {
      int count;
      int index;
      DispComboBoxEvents_SinkHelper helper;
      // The provider's own monitor is held for the whole pass, so code that locks the same
      // provider cannot change the helper list mid-loop.
      lock (this)
      {
        try {
          if ((m_ConnectionPoint != null)) {
            // Count is read once. The loop walks indices 0 to count-1, so with an empty list
            // nothing is unadvised and the connection point is still released.
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              // If Unadvise throws for one cookie, the catch below ends the pass. Later helpers
              // stay advised and the connection point is not released.
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
            Marshal.ReleaseComObject(m_ConnectionPoint);
          }
        } catch (Exception) {
        }
      }
    }
  }
}
