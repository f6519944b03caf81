namespace FenmeRia
{

using System;

/// <summary>
/// This class processes events from the IBeldeVexScan interface. It defines 
/// methods that register and unregister event-handling methods, and invokes 
/// the event-handling methods. The event-handling methods are encapsulated
/// in instances of IBeldeVexScanEvents_SinkHelper. Event-handling methods may be added or removed when the client
/// calls the add_ and remove_ methods defined in this class.
/// </summary>
internal sealed partial class IBeldeVexScanEvents_EventProvider : IBeldeVexScanEvents_Event, IDisposable
{
	/// <summary>
	/// Set once in the constructor. The connection point taken from it is obtained and released as
	/// handlers come and go.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Collection of all event-sink helper objects interested in event notification from
	/// an associated Connectable object.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Pointer to associated source's IConnectionPoint interface.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
	/// <summary>
	/// This method initializes the EventProvider object. It obtains an IConnectionPoint interface for 
	/// the event interface it supports and prepares the object for adding/removing delegates to receive
	/// events from the Connectable object.
	/// </summary>
	private void Init()
	{
		// Query for IConnectionPoint pointer by supplying associated event source IID.
		Guid iid = typeof(IBeldeVexScanEvents).GUID;
		// The GUID is the IID of the event interface whose connection point is requested. A
		// failing HRESULT here surfaces as an exception, and in that case the list is not created.
		this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
		// Each new connection point starts with an empty list, because every earlier sink was
		// unadvised before the old point was released.
		this.m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	
	/// <summary>
	/// Called by a client to register event-handling methods with the source object.
	/// </summary>
	/// <param name="handler">Delegates that reference the methods to be invoked when the associated COM event is triggered.</param>
	public void add_OnBeforeScan(IBeldeVexScanEvents_OnBeforeScanEventHandler handler)
	{
		// All add_ and remove_ methods lock the same instance, so Init, the sink list and the
		// release on last removal cannot interleave.
		lock(this)
		{
			// The connection point is looked up on the first add, and again after the last remove
			// has released it.
			if ((this.m_ConnectionPoint == null))
			{
				this.Init();
			}
			// Create a new instance of our event sink helper.
			IBeldeVexScanEvents_SinkHelper sink = new IBeldeVexScanEvents_SinkHelper();
			int cookie;
			
			// advise on new sink
			this.m_ConnectionPoint.Advise(sink, out cookie);
			// The cookie identifies this one connection, and the remove_ methods need it to
			// Unadvise it.
			sink.m_dwCookie = cookie;
			sink.m_OnBeforeScanDelegate = handler;
			// The sink is listed only after Advise has returned. If Advise throws, the list keeps
			// its earlier contents.
			this.m_aEventSinkHelpers.Add(sink);
		}
	}
	
	/// <summary>
	/// Called by a client to remove event-handling methods from the source.
	/// </summary>
	/// <param name="handler">The method to be removed from the invocation list.</param>
	public void remove_OnBeforeScan(IBeldeVexScanEvents_OnBeforeScanEventHandler handler)
	{
		lock(this)
		{
			// If we don't have any sinks, just return.
			if ((this.m_aEventSinkHelpers == null))
			{
				// This covers two cases: no handler was ever added, or the last one was already
				// removed. A handler that is not in the list is ignored too, because the loop
				// finds no match.
				return;
			}
			// The count is taken before any removal, so the last-sink test below sees the size the
			// list had on entry.
			int count = this.m_aEventSinkHelpers.Count;
			int i = 0;
			for (
			; (i < count); 
			i = (i + 1))
			{
				IBeldeVexScanEvents_SinkHelper sink = ((IBeldeVexScanEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
				// Delegate equality compares target and method, so a new delegate for the same
				// method on the same object still matches. Sinks made by the other add_ methods
				// leave this field null and are skipped.
				if (((sink.m_OnBeforeScanDelegate != null) 
							&& (sink.m_OnBeforeScanDelegate.Equals(handler) == true)))
				{
					// remove sink from the collections
					this.m_aEventSinkHelpers.RemoveAt(i);
					
					// unadvise the corresponding sink
					this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					// count was read before RemoveAt, so 1 here means the sink just removed was
					// the last one. The connection point is released and both fields go back to
					// null. The next add_ call then runs Init again, and until then every remove_
					// method returns early.
					if ((count == 1))
					{
						// if no more sinks, release connection point.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
						this.m_ConnectionPoint = null;
						this.m_aEventSinkHelpers = null;
					}
					// Only the first matching sink is removed, so a handler added twice needs two
					// remove_ calls. Leaving the loop here also stops i from running past the list
					// that RemoveAt just shortened.
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Called by a client to register event-handling methods with the source object.
	/// </summary>
	/// <param name="handler">Delegates that reference the methods to be invoked when the associated COM event is triggered.</param>
	public void add_OnPageDone(IBeldeVexScanEvents_OnPageDoneEventHandler handler)
	{
		lock(this)
		{
			if ((this.m_ConnectionPoint == null))
			{
				this.Init();
			}
			// Create a new instance of our event sink helper.
			IBeldeVexScanEvents_SinkHelper sink = new IBeldeVexScanEvents_SinkHelper();
			int cookie;
			
			// advise on new sink
			this.m_ConnectionPoint.Advise(sink, out cookie);
			sink.m_dwCookie = cookie;
			sink.m_OnPageDoneDelegate = handler;
			this.m_aEventSinkHelpers.Add(sink);
		}
	}
	
	/// <summary>
	/// Called by a client to remove event-handling methods from the source.
	/// </summary>
	/// <param name="handler">The method to be removed from the invocation list.</param>
	public void remove_OnPageDone(IBeldeVexScanEvents_OnPageDoneEventHandler handler)
	{
		lock(this)
		{
			// If we don't have any sinks, just return.
			if ((this.m_aEventSinkHelpers == null))
			{
				return;
			}
			int count = this.m_aEventSinkHelpers.Count;
			int i = 0;
			for (
			; (i < count); 
			i = (i + 1))
			{
				IBeldeVexScanEvents_SinkHelper sink = ((IBeldeVexScanEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
				// Same matching rule as remove_OnBeforeScan, applied to the page-done delegate
				// field.
				if (((sink.m_OnPageDoneDelegate != null) 
							&& (sink.m_OnPageDoneDelegate.Equals(handler) == true)))
				{
					// remove sink from the collections
					this.m_aEventSinkHelpers.RemoveAt(i);
					
					// unadvise the corresponding sink
					this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					if ((count == 1))
					{
						// if no more sinks, release connection point.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
						this.m_ConnectionPoint = null;
						this.m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Called by a client to register event-handling methods with the source object.
	/// </summary>
	/// <param name="handler">Delegates that reference the methods to be invoked when the associated COM event is triggered.</param>
	public void add_OnScanDone(IBeldeVexScanEvents_OnScanDoneEventHandler handler)
	{
		lock(this)
		{
			if ((this.m_ConnectionPoint == null))
			{
				this.Init();
			}
			// Create a new instance of our event sink helper.
			IBeldeVexScanEvents_SinkHelper sink = new IBeldeVexScanEvents_SinkHelper();
			int cookie;
			
			// advise on new sink
			this.m_ConnectionPoint.Advise(sink, out cookie);
			sink.m_dwCookie = cookie;
			sink.m_OnScanDoneDelegate = handler;
			this.m_aEventSinkHelpers.Add(sink);
		}
	}
	
	/// <summary>
	/// Called by a client to remove event-handling methods from the source.
	/// </summary>
	/// <param name="handler">The method to be removed from the invocation list.</param>
	public void remove_OnScanDone(IBeldeVexScanEvents_OnScanDoneEventHandler handler)
	{
		lock(this)
		{
			// If we don't have any sinks, just return.
			if ((this.m_aEventSinkHelpers == null))
			{
				return;
			}
			int count = this.m_aEventSinkHelpers.Count;
			int i = 0;
			for (
			; (i < count); 
			i = (i + 1))
			{
				IBeldeVexScanEvents_SinkHelper sink = ((IBeldeVexScanEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
				// Same matching rule as remove_OnBeforeScan, applied to the scan-done delegate
				// field.
				if (((sink.m_OnScanDoneDelegate != null) 
							&& (sink.m_OnScanDoneDelegate.Equals(handler) == true)))
				{
					// remove sink from the collections
					this.m_aEventSinkHelpers.RemoveAt(i);
					
					// unadvise the corresponding sink
					this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					if ((count == 1))
					{
						// if no more sinks, release connection point.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
						this.m_ConnectionPoint = null;
						this.m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Called by a client to register event-handling methods with the source object.
	/// </summary>
	/// <param name="handler">Delegates that reference the methods to be invoked when the associated COM event is triggered.</param>
	public void add_OnScanError(IBeldeVexScanEvents_OnScanErrorEventHandler handler)
	{
		lock(this)
		{
			if ((this.m_ConnectionPoint == null))
			{
				this.Init();
			}
			// Create a new instance of our event sink helper.
			IBeldeVexScanEvents_SinkHelper sink = new IBeldeVexScanEvents_SinkHelper();
			int cookie;
			
			// advise on new sink
			this.m_ConnectionPoint.Advise(sink, out cookie);
			sink.m_dwCookie = cookie;
			sink.m_OnScanErrorDelegate = handler;
			this.m_aEventSinkHelpers.Add(sink);
		}
	}
	
	/// <summary>
	/// Called by a client to remove event-handling methods from the source.
	/// </summary>
	/// <param name="handler">The method to be removed from the invocation list.</param>
	public void remove_OnScanError(IBeldeVexScanEvents_OnScanErrorEventHandler handler)
	{
		lock(this)
		{
			// If we don't have any sinks, just return.
			if ((this.m_aEventSinkHelpers == null))
			{
				return;
			}
			int count = this.m_aEventSinkHelpers.Count;
			int i = 0;
			for (
			; (i < count); 
			i = (i + 1))
			{
				IBeldeVexScanEvents_SinkHelper sink = ((IBeldeVexScanEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
				// Same matching rule as remove_OnBeforeScan, applied to the scan-error delegate
				// field.
				if (((sink.m_OnScanErrorDelegate != null) 
							&& (sink.m_OnScanErrorDelegate.Equals(handler) == true)))
				{
					// remove sink from the collections
					this.m_aEventSinkHelpers.RemoveAt(i);
					
					// unadvise the corresponding sink
					this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					if ((count == 1))
					{
						// if no more sinks, release connection point.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
						this.m_ConnectionPoint = null;
						this.m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Called by a client to register event-handling methods with the source object.
	/// </summary>
	/// <param name="handler">Delegates that reference the methods to be invoked when the associated COM event is triggered.</param>
	public void add_OnPageDoneDib(IBeldeVexScanEvents_OnPageDoneDibEventHandler handler)
	{
		lock(this)
		{
			if ((this.m_ConnectionPoint == null))
			{
				this.Init();
			}
			// Create a new instance of our event sink helper.
			IBeldeVexScanEvents_SinkHelper sink = new IBeldeVexScanEvents_SinkHelper();
			int cookie;
			
			// advise on new sink
			this.m_ConnectionPoint.Advise(sink, out cookie);
			sink.m_dwCookie = cookie;
			sink.m_OnPageDoneDibDelegate = handler;
			this.m_aEventSinkHelpers.Add(sink);
		}
	}
	
	/// <summary>
	/// Called by a client to remove event-handling methods from the source.
	/// </summary>
	/// <param name="handler">The method to be removed from the invocation list.</param>
	public void remove_OnPageDoneDib(IBeldeVexScanEvents_OnPageDoneDibEventHandler handler)
	{
		lock(this)
		{
			// If we don't have any sinks, just return.
			if ((this.m_aEventSinkHelpers == null))
			{
				return;
			}
			int count = this.m_aEventSinkHelpers.Count;
			int i = 0;
			for (
			; (i < count); 
			i = (i + 1))
			{
				IBeldeVexScanEvents_SinkHelper sink = ((IBeldeVexScanEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
				// Same matching rule as remove_OnBeforeScan, applied to the page-image delegate
				// field.
				if (((sink.m_OnPageDoneDibDelegate != null) 
							&& (sink.m_OnPageDoneDibDelegate.Equals(handler) == true)))
				{
					// remove sink from the collections
					this.m_aEventSinkHelpers.RemoveAt(i);
					
					// unadvise the corresponding sink
					this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					if ((count == 1))
					{
						// if no more sinks, release connection point.
						System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
						this.m_ConnectionPoint = null;
						this.m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Initializes a new instance of the <see cref="IBeldeVexScanEvents_EventProvider"/> class.
	/// </summary>
	/// <param name="server">The server.</param>
	public IBeldeVexScanEvents_EventProvider(object server)
	{
		// server must implement IConnectionPointContainer or this cast throws during construction.
		// No connection is made until a handler is added.
		this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(server));
	}
	
	/// <summary>
	/// Releases all resources used by this instance.
	/// </summary>
	public void Dispose()
	{
		// Runs the finalizer's work directly, then tells the GC not to run the finalizer for this object.
		this.Cleanup();
		System.GC.SuppressFinalize(this);
	}
}
}
