/*
 * Declares the COM interop surface for a report object. _ReportEvents is a dispatch-only interface
 * whose methods the COM side calls when report events fire. _Report_Event exposes those same calls
 * as .NET events, one delegate type exists per event, and two classes carry the events.
 * ComEventInterfaceAttribute names _ReportEvents as the source and _ReportEvents_EventProvider as
 * the type that receives subscriptions. Incoming calls are matched by DispId, so the ids on
 * _ReportEvents must stay in step with the ids the event source uses, and each delegate must keep
 * its method's parameter types and ref-ness.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// type only through the interfaces it lists. The ComSourceInterfaces string is a list of fully
    /// qualified interface names, each ended by a null character. The class adds no members to
    /// Report; it only restates the interfaces, now naming _Report_Event directly.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("Microsoft.Office.Interop.Access._ReportEvents\u0000Microsoft.Office.Interop.Access" +
        "._ReportEvents\u0000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class ReportClass : Report, _Report, _Report_Event {
    }
    
    /// <summary>
    /// An empty ComImport declaration gives the interface an identity through its Guid, so a COM
    /// object can be cast to it, but no member can be called through it.
    /// </summary>
    [ComImport()]
    [GuidAttribute("B419C15E-B5C6-11d4-B8A4-0040F660789C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _DAccess {
    }
    
    /// <summary>
    /// Like _DAccess, this declares only an identity and no members, so a cast to it succeeds or
    /// fails but calls need another interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("AAB79211-DBA3-11d2-8E9B-0060088DE3D0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _AccessObject {
    }
    
    /// <summary>
    /// CoClassAttribute together with ComImport lets C# code write new _Report(), which the
    /// compiler turns into creating a ReportClass. Because _Report extends _Report_Event, any
    /// reference typed as _Report also exposes all the report events.
    /// </summary>
    [ComImport()]
    [GuidAttribute("114A67B2-B5C8-11d4-B8A4-0040F660789C")]
    [CoClassAttribute(typeof(ReportClass))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _Report : _Report_Event {
    }
    
    /// <summary>
    /// Calls arrive through IDispatch::Invoke, so the runtime binds each one by its DispId rather
    /// than by method name or vtable slot. Reordering these methods changes nothing, but changing
    /// an id stops that event from reaching its method.
    /// </summary>
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("D7281A87-4B30-41C5-AB7B-FABF9A35442A")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _ReportEvents {
        /// <summary>
        /// Ids 65024 through 65037 are consecutive across this block and the Timer, Filter and
        /// ApplyFilter entries further down.
        /// </summary>
        [DispIdAttribute(65024)]
        void Open(ref System.SByte Cancel);
        
        [DispIdAttribute(65025)]
        void Close();
        
        [DispIdAttribute(65026)]
        void Activate();
        
        [DispIdAttribute(65027)]
        void Deactivate();
        
        /// <summary>
        /// DataErr arrives by value and Response by ref, so a handler can only change Response.
        /// </summary>
        [DispIdAttribute(65028)]
        void Error(System.Int16 DataErr ,ref System.SByte Response);
        
        [DispIdAttribute(65029)]
        void NoData(ref System.SByte Cancel);
        
        [DispIdAttribute(65030)]
        void Page();
        
        [DispIdAttribute(65031)]
        void Current();
        
        /// <summary>
        /// Bound by its id, not its name; the .NET-side event list has Load in this position and no
        /// _OnLoad, so the leading underscore has no effect on dispatch.
        /// </summary>
        [DispIdAttribute(65032)]
        void _OnLoad();
        
        [DispIdAttribute(65033)]
        void Resize();
        
        [DispIdAttribute(65034)]
        void Unload(ref System.SByte Cancel);
        
        /// <summary>
        /// These ids are negative Int32 values and are not contiguous: -2147417587 and -2147417580
        /// are skipped between entries here.
        /// </summary>
        [DispIdAttribute(-2147417591)]
        void GotFocus();
        
        [DispIdAttribute(-2147417590)]
        void LostFocus();
        
        [DispIdAttribute(-2147417589)]
        void Click();
        
        [DispIdAttribute(-2147417588)]
        void DblClick(ref System.SByte Cancel);
        
        /// <summary>
        /// Button and Shift are Int16 while x and y are int; the matching delegates repeat these
        /// widths exactly.
        /// </summary>
        [DispIdAttribute(-2147417586)]
        void MouseDown(System.Int16 Button, System.Int16 Shift, int x, int y);
        
        [DispIdAttribute(-2147417585)]
        void MouseMove(System.Int16 Button, System.Int16 Shift, int x, int y);
        
        [DispIdAttribute(-2147417584)]
        void MouseUp(System.Int16 Button, System.Int16 Shift, int x, int y);
        
        /// <summary>
        /// KeyCode is ref, so a handler may replace the code and the new value goes back; Shift is
        /// passed by value.
        /// </summary>
        [DispIdAttribute(-2147417583)]
        void KeyDown(ref System.Int16 KeyCode, System.Int16 Shift);
        
        [DispIdAttribute(-2147417582)]
        void KeyPress(ref System.Int16 KeyAscii);
        
        [DispIdAttribute(-2147417581)]
        void KeyUp(ref System.Int16 KeyCode, System.Int16 Shift);
        
        [DispIdAttribute(65035)]
        void Timer();
        
        /// <summary>
        /// Both Cancel and FilterType are ref, so a handler can write either one.
        /// </summary>
        [DispIdAttribute(65036)]
        void Filter(ref System.SByte Cancel, ref int FilterType);
        
        [DispIdAttribute(65037)]
        void ApplyFilter(ref System.SByte Cancel, ref int ApplyType);
        
        [DispIdAttribute(-2147417579)]
        void MouseWheel(System.Int16 Page, System.Int16 Count);
    }
    
    /// <summary>
    /// Holds the events as field-like events: each declaration gets a compiler-generated delegate
    /// field plus add and remove accessors, and no code in this class raises them. Declaring
    /// _Report also brings in _Report_Event, whose events these implement by matching name and
    /// delegate type.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("Microsoft.Office.Interop.Access._ReportEvents\u0000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class Report : object, _Report {
        
        /// <summary>
        /// Adding a handler combines it into this event's delegate field; with no handlers attached
        /// the field is null.
        /// </summary>
        public event _ReportEvents_OpenEventHandler Open;
        
        public event _ReportEvents_CloseEventHandler Close;
        
        public event _ReportEvents_ActivateEventHandler Activate;
        
        public event _ReportEvents_DeactivateEventHandler Deactivate;
        
        public event _ReportEvents_ErrorEventHandler Error;
        
        public event _ReportEvents_NoDataEventHandler NoData;
        
        public event _ReportEvents_PageEventHandler Page;
        
        public event _ReportEvents_CurrentEventHandler Current;
        
        /// <summary>
        /// Named Load to match _ReportEvents_LoadEventHandler, while the source interface names the
        /// same slot _OnLoad.
        /// </summary>
        public event _ReportEvents_LoadEventHandler Load;
        
        public event _ReportEvents_ResizeEventHandler Resize;
        
        public event _ReportEvents_UnloadEventHandler Unload;
        
        public event _ReportEvents_GotFocusEventHandler GotFocus;
        
        public event _ReportEvents_LostFocusEventHandler LostFocus;
        
        public event _ReportEvents_ClickEventHandler Click;
        
        public event _ReportEvents_DblClickEventHandler DblClick;
        
        public event _ReportEvents_MouseDownEventHandler MouseDown;
        
        public event _ReportEvents_MouseMoveEventHandler MouseMove;
        
        public event _ReportEvents_MouseUpEventHandler MouseUp;
        
        public event _ReportEvents_KeyDownEventHandler KeyDown;
        
        public event _ReportEvents_KeyPressEventHandler KeyPress;
        
        public event _ReportEvents_KeyUpEventHandler KeyUp;
        
        public event _ReportEvents_TimerEventHandler Timer;
        
        public event _ReportEvents_FilterEventHandler Filter;
        
        public event _ReportEvents_ApplyFilterEventHandler ApplyFilter;
        
        public event _ReportEvents_MouseWheelEventHandler MouseWheel;
    }
    
    /// <summary>
    /// InterfaceIsDual makes the interface reachable through both its vtable and IDispatch.
    /// ComEventInterfaceAttribute tells the runtime that add and remove on these events, when made
    /// on a COM object wrapper, go to _ReportEvents_EventProvider, with _ReportEvents as the source
    /// interface.
    /// </summary>
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("B419C15C-B5C6-11d4-B8A4-0040F660789C")]
    [ComEventInterfaceAttribute(typeof(_ReportEvents), typeof(_ReportEvents_EventProvider))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _Report_Event {
        
        /// <summary>
        /// The 25 events follow the same order as the 25 methods of _ReportEvents, and each one
        /// uses the delegate type carrying its own name.
        /// </summary>
        event _ReportEvents_OpenEventHandler Open;
        
        event _ReportEvents_CloseEventHandler Close;
        
        event _ReportEvents_ActivateEventHandler Activate;
        
        event _ReportEvents_DeactivateEventHandler Deactivate;
        
        event _ReportEvents_ErrorEventHandler Error;
        
        event _ReportEvents_NoDataEventHandler NoData;
        
        event _ReportEvents_PageEventHandler Page;
        
        event _ReportEvents_CurrentEventHandler Current;
        
        event _ReportEvents_LoadEventHandler Load;
        
        event _ReportEvents_ResizeEventHandler Resize;
        
        event _ReportEvents_UnloadEventHandler Unload;
        
        event _ReportEvents_GotFocusEventHandler GotFocus;
        
        event _ReportEvents_LostFocusEventHandler LostFocus;
        
        event _ReportEvents_ClickEventHandler Click;
        
        event _ReportEvents_DblClickEventHandler DblClick;
        
        event _ReportEvents_MouseDownEventHandler MouseDown;
        
        event _ReportEvents_MouseMoveEventHandler MouseMove;
        
        event _ReportEvents_MouseUpEventHandler MouseUp;
        
        event _ReportEvents_KeyDownEventHandler KeyDown;
        
        event _ReportEvents_KeyPressEventHandler KeyPress;
        
        event _ReportEvents_KeyUpEventHandler KeyUp;
        
        event _ReportEvents_TimerEventHandler Timer;
        
        event _ReportEvents_FilterEventHandler Filter;
        
        event _ReportEvents_ApplyFilterEventHandler ApplyFilter;
        
        event _ReportEvents_MouseWheelEventHandler MouseWheel;
    }
    
    /// <summary>
    /// One delegate type per event in _ReportEvents, with matching parameter order and types.
    /// Parameters declared ref in the interface are ref here too, so a handler's value goes back.
    /// </summary>
    public delegate void _ReportEvents_OpenEventHandler(ref System.SByte Cancel);
    
    public delegate void _ReportEvents_CloseEventHandler();
    
    public delegate void _ReportEvents_ActivateEventHandler();
    
    public delegate void _ReportEvents_DeactivateEventHandler();
    
    public delegate void _ReportEvents_ErrorEventHandler(System.Int16 DataErr, ref System.SByte Response);
    
    public delegate void _ReportEvents_NoDataEventHandler(ref System.SByte Cancel);
    
    public delegate void _ReportEvents_PageEventHandler();
    
    public delegate void _ReportEvents_CurrentEventHandler();
    
    public delegate void _ReportEvents_LoadEventHandler();
    
    public delegate void _ReportEvents_ResizeEventHandler();
    
    public delegate void _ReportEvents_UnloadEventHandler(ref System.SByte Cancel);
    
    public delegate void _ReportEvents_GotFocusEventHandler();
    
    public delegate void _ReportEvents_LostFocusEventHandler();
    
    public delegate void _ReportEvents_ClickEventHandler();
    
    public delegate void _ReportEvents_DblClickEventHandler(ref System.SByte Cancel);
    
    /// <summary>
    /// The three mouse delegates share one signature but are distinct types, so one handler method
    /// can be attached to each event. A delegate instance of one type still cannot be assigned to
    /// another's event.
    /// </summary>
    public delegate void _ReportEvents_MouseDownEventHandler(System.Int16 Button, System.Int16 Shift, int x, int y);
    
    public delegate void _ReportEvents_MouseMoveEventHandler(System.Int16 Button, System.Int16 Shift, int x, int y);
    
    public delegate void _ReportEvents_MouseUpEventHandler(System.Int16 Button, System.Int16 Shift, int x, int y);
    
    public delegate void _ReportEvents_KeyDownEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
    
    public delegate void _ReportEvents_KeyPressEventHandler(ref System.Int16 KeyAscii);
    
    public delegate void _ReportEvents_KeyUpEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
    
    public delegate void _ReportEvents_TimerEventHandler();
    
    /// <summary>
    /// With several handlers attached, each ref argument is passed along in turn, so every handler
    /// sees the value left by the one before. The caller gets the last value back.
    /// </summary>
    public delegate void _ReportEvents_FilterEventHandler(ref System.SByte Cancel, ref int FilterType);
    
    public delegate void _ReportEvents_ApplyFilterEventHandler(ref System.SByte Cancel, ref int ApplyType);
    
    /// <summary>
    /// Unlike the other mouse events, MouseWheel carries no button, shift or coordinates, and both
    /// of its Int16 values are passed by value.
    /// </summary>
    public delegate void _ReportEvents_MouseWheelEventHandler(System.Int16 Page, System.Int16 Count);
}
