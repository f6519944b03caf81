using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.CSharp;

namespace AxFenmeRia
{
    /// <summary>
    /// With no class interface generated, COM sees this sink only through the event interface it
    /// implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxBeldeVexScanEventMulticaster : FenmeRia.IBeldeVexScanEvents
    {
        private AxBeldeVexScan parent;

        public AxBeldeVexScanEventMulticaster(AxBeldeVexScan parent)
        {
            this.parent = parent;
        }

        public virtual void OnBeforeScan()
        {
            EventArgs e = new EventArgs();
            // Each event is raised with parent as sender, so handlers get the form control rather
            // than this sink.
            parent.RaiseOnOnBeforeScan(parent, e);
        }

        public virtual void OnPageDone(string strFileName)
        {
            IBeldeVexScanEvents_OnPageDoneEvent e = new IBeldeVexScanEvents_OnPageDoneEvent(strFileName);
            parent.RaiseOnOnPageDone(parent, e);
        }

        public virtual void OnScanDone()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnScanDone(parent, e);
        }

        public virtual void OnScanError(int errorCode, int additional)
        {
            IBeldeVexScanEvents_OnScanErrorEvent e = new IBeldeVexScanEvents_OnScanErrorEvent(errorCode, additional);
            parent.RaiseOnOnScanError(parent, e);
        }

        /// <summary>
        /// The dib value goes on as a raw int; this class neither reads nor frees it.
        /// </summary>
        public virtual void OnPageDoneDib(int dib, int resolution)
        {
            IBeldeVexScanEvents_OnPageDoneDibEvent e = new IBeldeVexScanEvents_OnPageDoneDibEvent(dib, resolution);
            parent.RaiseOnOnPageDoneDib(parent, e);
        }
    }
}
