namespace FenmeRia
{

using System;

/// <summary>
/// The other part of IBeldeVexScanEvents_EventProvider: its finalizer, and the events of
/// IBeldeVexScanEvents_Event, each routed to its add_ and remove_ method.
/// </summary>
internal sealed partial class IBeldeVexScanEvents_EventProvider
{
	event IBeldeVexScanEvents_OnBeforeScanEventHandler IBeldeVexScanEvents_Event.OnBeforeScan
	{
		add { this.add_OnBeforeScan(value); }
		remove { this.remove_OnBeforeScan(value); }
	}
	
	event IBeldeVexScanEvents_OnPageDoneEventHandler IBeldeVexScanEvents_Event.OnPageDone
	{
		add { this.add_OnPageDone(value); }
		remove { this.remove_OnPageDone(value); }
	}
	
	event IBeldeVexScanEvents_OnScanDoneEventHandler IBeldeVexScanEvents_Event.OnScanDone
	{
		add { this.add_OnScanDone(value); }
		remove { this.remove_OnScanDone(value); }
	}
	
	event IBeldeVexScanEvents_OnScanErrorEventHandler IBeldeVexScanEvents_Event.OnScanError
	{
		add { this.add_OnScanError(value); }
		remove { this.remove_OnScanError(value); }
	}
	
	event IBeldeVexScanEvents_OnPageDoneDibEventHandler IBeldeVexScanEvents_Event.OnPageDoneDib
	{
		add { this.add_OnPageDoneDib(value); }
		remove { this.remove_OnPageDoneDib(value); }
	}
	
	/// <summary>
	/// Runs when the GC collects an instance that was not disposed.
	/// </summary>
	~IBeldeVexScanEvents_EventProvider()
	{
		this.Cleanup();
	}
	
	/// <summary>
	/// The work of the finalizer, which Dispose runs too: unadvises every sink still listed and
	/// releases the connection point, as the remove_ methods do for the last one. Like any
	/// finalizer it throws nothing: a failure is swallowed.
	/// </summary>
	private void Cleanup()
	{
		lock(this)
		{
			if ((this.m_ConnectionPoint == null))
			{
				return;
			}
			try
			{
				foreach (IBeldeVexScanEvents_SinkHelper sink in this.m_aEventSinkHelpers)
				{
					this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
				}
				System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
			}
			catch (Exception)
			{
			}
			this.m_ConnectionPoint = null;
			this.m_aEventSinkHelpers = null;
		}
	}
}
}
