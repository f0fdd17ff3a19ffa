using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System;
using System.Threading;
using System.Collections;

namespace Microsoft.Office.Interop.Access {

	/// <summary>
	/// Outgoing dispatch interface of the report's older events. Its methods take the parameters
	/// of their namesakes in _ReportEvents.
	/// </summary>
	[ComImport, 
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
	Guid("BC9E4357-F037-11CD-8701-00AA003F0F07"), 
	TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface _ReportEventsOld
	{
		void Open(ref System.SByte Cancel);

		void Close();

		void Activate();

		void Deactivate();

		void Error(System.Int16 DataErr, ref System.SByte Response);

		void NoData(ref System.SByte Cancel);

		void Page();
	}

	/// <summary>
	/// One delegate type per event in _ReportEventsOld. As with _ReportEvents, parameters passed
	/// by ref are ref here too.
	/// </summary>
	public delegate void _ReportEventsOld_OpenEventHandler(ref System.SByte Cancel);

	public delegate void _ReportEventsOld_CloseEventHandler();

	public delegate void _ReportEventsOld_ActivateEventHandler();

	public delegate void _ReportEventsOld_DeactivateEventHandler();

	public delegate void _ReportEventsOld_ErrorEventHandler(System.Int16 DataErr, ref System.SByte Response);

	public delegate void _ReportEventsOld_NoDataEventHandler(ref System.SByte Cancel);

	public delegate void _ReportEventsOld_PageEventHandler();

	/// <summary>
	/// The ComEventInterface attribute routes subscriptions made through this interface to
	/// _ReportEventsOld_EventProvider.
	/// </summary>
	[ComEventInterface(typeof(_ReportEventsOld), typeof(_ReportEventsOld_EventProvider))]
	public interface _ReportEventsOld_Event
	{
		event _ReportEventsOld_OpenEventHandler Open;

		event _ReportEventsOld_CloseEventHandler Close;

		event _ReportEventsOld_ActivateEventHandler Activate;

		event _ReportEventsOld_DeactivateEventHandler Deactivate;

		event _ReportEventsOld_ErrorEventHandler Error;

		event _ReportEventsOld_NoDataEventHandler NoData;

		event _ReportEventsOld_PageEventHandler Page;
	}

	[ClassInterface(ClassInterfaceType.None), 
	TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ReportEventsOld_SinkHelper : _ReportEventsOld
	{
		/// <summary>
		/// The cookie Advise returned for this helper; the provider unadvises by it.
		/// </summary>
		public int m_dwCookie;

		public _ReportEventsOld_OpenEventHandler m_OpenDelegate;

		public _ReportEventsOld_CloseEventHandler m_CloseDelegate;

		public _ReportEventsOld_ActivateEventHandler m_ActivateDelegate;

		public _ReportEventsOld_DeactivateEventHandler m_DeactivateDelegate;

		public _ReportEventsOld_ErrorEventHandler m_ErrorDelegate;

		public _ReportEventsOld_NoDataEventHandler m_NoDataDelegate;

		public _ReportEventsOld_PageEventHandler m_PageDelegate;

		public void Open(ref System.SByte Cancel)
		{
			if (m_OpenDelegate != null) m_OpenDelegate(ref Cancel);
		}

		public void Close()
		{
			if (m_CloseDelegate != null) m_CloseDelegate();
		}

		public void Activate()
		{
			if (m_ActivateDelegate != null) m_ActivateDelegate();
		}

		public void Deactivate()
		{
			if (m_DeactivateDelegate != null) m_DeactivateDelegate();
		}

		public void Error(System.Int16 DataErr, ref System.SByte Response)
		{
			if (m_ErrorDelegate != null) m_ErrorDelegate(DataErr, ref Response);
		}

		public void NoData(ref System.SByte Cancel)
		{
			if (m_NoDataDelegate != null) m_NoDataDelegate(ref Cancel);
		}

		public void Page()
		{
			if (m_PageDelegate != null) m_PageDelegate();
		}
	}

	sealed internal partial class _ReportEventsOld_EventProvider
	{
		IConnectionPointContainer m_ConnectionPointContainer;

		ArrayList m_aEventSinkHelpers;

		IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The finalizer's cleanup, which Dispose runs: while a connection point is held, every
		/// listed helper is unadvised and the connection point released. No exception gets out.
		/// </summary>
		private void Finalize()
		{
			bool lockTaken = false;
			try {
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint != null)
				{
					int length = m_aEventSinkHelpers.Count;
					for (int index = 0; index < length; ++index)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			} catch (Exception) {
			} finally {
				if (lockTaken) Monitor.Exit(this);
			}
		}
	}
}
