/*
 * Receives scan callbacks through FenmeRia.IBeldeVexScanEvents and forwards each one to the
 * AxBeldeVexScan given to the constructor, using that owner as the sender. Callback arguments are
 * wrapped in event-argument objects, and callbacks without arguments pass a new EventArgs.
 */
using System;
using System.Runtime.InteropServices;

namespace AxFenmeRia
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented event interface and no generated
    /// class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxBeldeVexScanEventMulticaster : FenmeRia.IBeldeVexScanEvents
    {
        /// <summary>
        /// Every callback dereferences this field, so a null owner makes each event throw.
        /// </summary>
        private AxBeldeVexScan parent;

        public AxBeldeVexScanEventMulticaster(AxBeldeVexScan parent)
        {
            this.parent = parent;
        }

        public virtual void OnBeforeScan()
        {
            parent.RaiseOnOnBeforeScan(parent, new EventArgs());
        }

        public virtual void OnPageDone(string strFileName)
        {
            parent.RaiseOnOnPageDone(parent, new IBeldeVexScanEvents_OnPageDoneEvent(strFileName));
        }

        public virtual void OnScanDone()
        {
            parent.RaiseOnOnScanDone(parent, new EventArgs());
        }

        public virtual void OnScanError(int errorCode, int additional)
        {
            parent.RaiseOnOnScanError(parent, new IBeldeVexScanEvents_OnScanErrorEvent(errorCode, additional));
        }

        public virtual void OnPageDoneDib(int dib, int resolution)
        {
            parent.RaiseOnOnPageDoneDib(parent, new IBeldeVexScanEvents_OnPageDoneDibEvent(dib, resolution));
        }
    }
}
