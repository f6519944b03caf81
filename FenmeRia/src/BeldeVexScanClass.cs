namespace FenmeRia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new BeldeVexScanClass()` create the COM object registered
    /// under that CLSID rather than a managed instance. ClassInterfaceType.None means no class
    /// interface is generated, so callers work through IBeldeVexScan. The ComSourceInterfaces
    /// string is a null-separated list of event interface names, ended by a double null. FCanCreate
    /// and FControl mark the coclass as creatable and as a control in its type library.
    /// </summary>
    [Guid("C967BF96-6A1B-4F42-969D-6F9DAA6A4BD2")]
    [ComSourceInterfaces("FenmeRia.IBeldeVexScanEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class BeldeVexScanClass : IBeldeVexScan, BeldeVexScan, IBeldeVexScanEvents_Event
    {
        /// <summary>
        /// The BStr return attribute converts the COM BSTR result into a managed string on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(208)]
        public virtual extern string GetScannerLicense();
        /// <summary>
        /// The three strings are passed as BSTRs. The count and file-name text are forwarded as
        /// given, and no checking happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        public virtual extern void ScanImage([In] int nNum, [MarshalAs(UnmanagedType.BStr), In] string sDir, [In, MarshalAs(UnmanagedType.BStr)] string sFileNames, [In, MarshalAs(UnmanagedType.BStr)] string sExtName);
        /// <summary>
        /// Each bool result here comes back from the COM method. It is not produced by any managed
        /// check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        public virtual extern bool ScanDelDir([MarshalAs(UnmanagedType.BStr), In] string sFileDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        public virtual extern bool ScanCreateDir([MarshalAs(UnmanagedType.BStr), In] string sFileDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        public virtual extern bool ScanRenameFile([MarshalAs(UnmanagedType.BStr), In] string sSource, [In, MarshalAs(UnmanagedType.BStr)] string sDest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        public virtual extern bool ScanHavePaper();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern bool SelectScanner();
        /// <summary>
        /// The source names travel as one BSTR, with their count passed separately in
        /// nSrcFileCount. The two are not compared on the managed side, so the caller must keep
        /// them consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        public virtual extern bool SaveFilesToPdf([MarshalAs(UnmanagedType.BStr), In] string strPdfFileName, [MarshalAs(UnmanagedType.BStr), In] string strSrcFileNames, [In] int nSrcFileCount);
        /// <summary>
        /// Only success or failure comes back. No image handle is returned by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(212)]
        public virtual extern bool ScanToDib([In] int nNum);
        /// <summary>
        /// The dib argument is an opaque int handle that the COM object interprets. This class
        /// never creates one, and Resolution and quality are forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern void SaveJpgFile([MarshalAs(UnmanagedType.BStr), In] string filename, [In] int dib, [In] int Resolution, [In] int quality);
        /// <summary>
        /// Releases a dib handle inside the COM object. The managed int itself carries no
        /// ownership, so nothing is freed unless this is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        public virtual extern void FreeDib([In] int dib);
        /// <summary>
        /// This setter and the ones below it only forward an option value to the COM object. None
        /// of them has a matching getter in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern void SetDropoutColor([In] int color);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        public virtual extern void SetDetectDoubleFeed([In] int mode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        public virtual extern void SetAutoDeskew([In] bool deskew);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        public virtual extern void SetDeleteHole([In] bool deletehole);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern void SetDeleteStaple([In] bool deletestaple);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        public virtual extern void SetReduceMoire([In] int mode);
        /// <summary>
        /// Takes no arguments and returns nothing. Any outcome is visible only through the object's
        /// state or events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern void ShowScannerSetup();
        /// <summary>
        /// This method is declared like every other member: the runtime simply forwards the call to
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public virtual extern void StopScan();
        /// <summary>
        /// Has the same parameter shape as SaveJpgFile, with the same opaque dib handle and
        /// forwarded Resolution and quality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern void SaveTifFile([MarshalAs(UnmanagedType.BStr), In] string filename, [In] int dib, [In] int Resolution, [In] int quality);
        /// <summary>
        /// The BSTR result is marshaled into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        public virtual extern string GetLastScanFile();
        /// <summary>
        /// Passes the name as a BSTR and returns the COM object's bool result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        public virtual extern bool SelectScannerByName([MarshalAs(UnmanagedType.BStr), In] string sname);
        /// <summary>
        /// Returns the file list as a single string. The managed side does not split it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        public virtual extern string GetScanFiles();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(242)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCanonScanners();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        public virtual extern void SetCropBorder([In] bool v);
        /// <summary>
        /// Exposes only a getter, so the name can be read but never set from managed code. Dispatch
        /// ID 202 also appears on OnBeforeScan, but that event belongs to the separate source
        /// interface, so the two do not clash.
        /// </summary>
        [DispId(202)]
        public virtual extern string ScannerName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Each property below maps both accessors to one dispatch ID. Reading or writing always
        /// calls into the COM object, and nothing is cached in managed fields.
        /// </summary>
        [DispId(203)]
        public virtual extern int Pixel_Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(204)]
        public virtual extern bool Duplex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(205)]
        public virtual extern int Resolution
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(206)]
        public virtual extern bool ShowSetupBeforeScan
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(207)]
        public virtual extern int Rotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(209)]
        public virtual extern bool AutoCheckBlankPage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(210)]
        public virtual extern bool MultiThread
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(211)]
        public virtual extern bool PreView
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(214)]
        public virtual extern bool ShowIndicators
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(216)]
        public virtual extern bool TextEnhance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(223)]
        public virtual extern int PaperSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(227)]
        public virtual extern int Brightness
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(228)]
        public virtual extern int Contrast
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(229)]
        public virtual extern bool Invert
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// The width and height are doubles, unlike the int-valued options. Units and ranges are
        /// defined by the COM object.
        /// </summary>
        [DispId(230)]
        public virtual extern double CustomScanWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(231)]
        public virtual extern double CustomScanHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// This property is declared like the other options: both accessors are forwarded to the
        /// COM object.
        /// </summary>
        [DispId(240)]
        public virtual extern bool AutoFeed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Adding or removing a handler runs extern event accessors. The runtime wires these to the
        /// COM connection point for IBeldeVexScanEvents, so handlers are called when the COM object
        /// raises the event. The dispatch IDs here are numbered within the event interface.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern event IBeldeVexScanEvents_OnBeforeScanEventHandler OnBeforeScan;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        public virtual extern event IBeldeVexScanEvents_OnPageDoneEventHandler OnPageDone;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern event IBeldeVexScanEvents_OnScanDoneEventHandler OnScanDone;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public virtual extern event IBeldeVexScanEvents_OnScanErrorEventHandler OnScanError;
        /// <summary>
        /// Dispatch ID 201 is shared with SelectScanner, yet the two do not conflict, because
        /// events and methods are looked up on different interfaces.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern event IBeldeVexScanEvents_OnPageDoneDibEventHandler OnPageDoneDib;
    }
}
