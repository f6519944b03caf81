namespace FenmeRia {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Delegate IBeldeVexScanEvents_OnBeforeScanEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IBeldeVexScanEvents_OnBeforeScanEventHandler();
    
    /// <summary>
    /// Delegate IBeldeVexScanEvents_OnPageDoneDibEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IBeldeVexScanEvents_OnPageDoneDibEventHandler([In()] [MarshalAs(UnmanagedType.I4)] int dib, [In()] [MarshalAs(UnmanagedType.I4)] int Resolution);
    
    /// <summary>
    /// Delegate IBeldeVexScanEvents_OnPageDoneEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IBeldeVexScanEvents_OnPageDoneEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string strFileName);
    
    /// <summary>
    /// Delegate IBeldeVexScanEvents_OnScanDoneEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IBeldeVexScanEvents_OnScanDoneEventHandler();
    
    /// <summary>
    /// Delegate IBeldeVexScanEvents_OnScanErrorEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void IBeldeVexScanEvents_OnScanErrorEventHandler([In()] [MarshalAs(UnmanagedType.I4)] int ErrorCode, [In()] [MarshalAs(UnmanagedType.I4)] int Additional);
    
    /// <summary>
    /// DispInterface IBeldeVexScanEvents
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D998EEE5-0AA5-438C-A2F9-2100B686347B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBeldeVexScanEvents {
        
        /// <summary>
        /// Dispid for function OnBeforeScan
        /// </summary>
        [DispId(202)]
        void OnBeforeScan();
        
        /// <summary>
        /// Dispid for function OnPageDone
        /// </summary>
        [DispId(203)]
        void OnPageDone([In()] [MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Dispid for function OnScanDone
        /// </summary>
        [DispId(204)]
        void OnScanDone();
        
        /// <summary>
        /// Dispid for function OnScanError
        /// </summary>
        [DispId(205)]
        void OnScanError([In()] [MarshalAs(UnmanagedType.I4)] int ErrorCode, [In()] [MarshalAs(UnmanagedType.I4)] int Additional);
        
        /// <summary>
        /// Dispid for function OnPageDoneDib
        /// </summary>
        [DispId(201)]
        void OnPageDoneDib([In()] [MarshalAs(UnmanagedType.I4)] int dib, [In()] [MarshalAs(UnmanagedType.I4)] int Resolution);
    }
    
    /// <summary>
    /// Event sink for DispInterface IBeldeVexScanEvents
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBeldeVexScanEvents_SinkHelper : IBeldeVexScanEvents {
        
        /// <summary>
        /// Each m_*Delegate field is read when the matching COM event fires. Null means no handler
        /// is attached, and that event is then silently dropped.
        /// </summary>
        public IBeldeVexScanEvents_OnBeforeScanEventHandler m_OnBeforeScanDelegate;
        
        public IBeldeVexScanEvents_OnPageDoneEventHandler m_OnPageDoneDelegate;
        
        public IBeldeVexScanEvents_OnScanDoneEventHandler m_OnScanDoneDelegate;
        
        public IBeldeVexScanEvents_OnScanErrorEventHandler m_OnScanErrorDelegate;
        
        public IBeldeVexScanEvents_OnPageDoneDibEventHandler m_OnPageDoneDibDelegate;
        
        /// <summary>
        /// Connection cookie for this sink. It stays 0 until something sets it, so 0 here means the
        /// sink has not been recorded as connected.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. All handlers start out null,
        /// so events raised before any handler is attached do nothing.
        /// </summary>
        internal IBeldeVexScanEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnBeforeScanDelegate = null;
            this.m_OnPageDoneDelegate = null;
            this.m_OnScanDoneDelegate = null;
            this.m_OnScanErrorDelegate = null;
            this.m_OnPageDoneDibDelegate = null;
        }
        
        /// <summary>
        /// Method OnBeforeScan
        /// </summary>
        public  void OnBeforeScan() {
            // The handler is invoked synchronously on whatever thread the component uses to raise
            // the event. An exception thrown by the handler is not caught here and goes back to
            // the COM caller.
            if ((this.m_OnBeforeScanDelegate != null)) {
                this.m_OnBeforeScanDelegate();
            }
        }
        
        /// <summary>
        /// Method OnPageDone
        /// </summary>
        public  void OnPageDone(string strFileName) {
            // The file name is passed through as received, with no check for null or empty
            // strings.
            if ((this.m_OnPageDoneDelegate != null)) {
                this.m_OnPageDoneDelegate(strFileName);
            }
        }
        
        /// <summary>
        /// Method OnScanDone
        /// </summary>
        public  void OnScanDone() {
            // OnScanDone has no arguments, so the handler cannot tell from this call how many
            // pages were produced.
            if ((this.m_OnScanDoneDelegate != null)) {
                this.m_OnScanDoneDelegate();
            }
        }
        
        /// <summary>
        /// Method OnScanError
        /// </summary>
        public  void OnScanError(int errorCode, int additional) {
            // Both the error code and the additional value are passed through unchanged as 32-bit
            // integers. This method gives them no meaning of its own.
            if ((this.m_OnScanErrorDelegate != null)) {
                this.m_OnScanErrorDelegate(errorCode, additional);
            }
        }
        
        /// <summary>
        /// Method OnPageDoneDib
        /// </summary>
        public  void OnPageDoneDib(int dib, int resolution) {
            // The dib and resolution values are passed through as raw 32-bit integers. The dib
            // value is the same kind of int that FreeDib, SaveJpgFile and SaveTifFile accept on
            // IBeldeVexScan.
            if ((this.m_OnPageDoneDibDelegate != null)) {
                this.m_OnPageDoneDibDelegate(dib, resolution);
            }
        }
    }
    
    /// <summary>
    /// Dual interface IBeldeVexScan
    /// </summary>
    [Guid("981D5448-F8FB-4A35-A2C6-7D5172F56E3A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IBeldeVexScan {
        
        /// <summary>
        /// Dispid for function GetScannerLicense
        /// </summary>
        [DispId(208)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetScannerLicense();
        
        /// <summary>
        /// Dispid for function ScanImage
        /// </summary>
        [DispId(232)]
        void ScanImage([In()] [MarshalAs(UnmanagedType.I4)] int nNum, [In()] [MarshalAs(UnmanagedType.BStr)] string sDir, [In()] [MarshalAs(UnmanagedType.BStr)] string sFileNames, [In()] [MarshalAs(UnmanagedType.BStr)] string sExtName);
        
        /// <summary>
        /// Dispid for function ScanDelDir
        /// </summary>
        [DispId(233)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ScanDelDir([In()] [MarshalAs(UnmanagedType.BStr)] string sFileDir);
        
        /// <summary>
        /// Dispid for function ScanCreateDir
        /// </summary>
        [DispId(234)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ScanCreateDir([In()] [MarshalAs(UnmanagedType.BStr)] string sFileDir);
        
        /// <summary>
        /// Dispid for function ScanRenameFile
        /// </summary>
        [DispId(235)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ScanRenameFile([In()] [MarshalAs(UnmanagedType.BStr)] string sSource, [In()] [MarshalAs(UnmanagedType.BStr)] string sDest);
        
        /// <summary>
        /// Dispid for function ScanHavePaper
        /// </summary>
        [DispId(236)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ScanHavePaper();
        
        /// <summary>
        /// Dispid for function SelectScanner
        /// </summary>
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SelectScanner();
        
        /// <summary>
        /// Dispid for function SaveFilesToPdf
        /// </summary>
        [DispId(237)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SaveFilesToPdf([In()] [MarshalAs(UnmanagedType.BStr)] string strPdfFileName, [In()] [MarshalAs(UnmanagedType.BStr)] string strSrcFileNames, [In()] [MarshalAs(UnmanagedType.I4)] int nSrcFileCount);
        
        /// <summary>
        /// Dispid for function ScanToDib
        /// </summary>
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ScanToDib([In()] [MarshalAs(UnmanagedType.I4)] int nNum);
        
        /// <summary>
        /// Dispid for function SaveJpgFile
        /// </summary>
        [DispId(213)]
        void SaveJpgFile([In()] [MarshalAs(UnmanagedType.BStr)] string filename, [In()] [MarshalAs(UnmanagedType.I4)] int dib, [In()] [MarshalAs(UnmanagedType.I4)] int Resolution, [In()] [MarshalAs(UnmanagedType.I4)] int quality);
        
        /// <summary>
        /// Dispid for function FreeDib
        /// </summary>
        [DispId(215)]
        void FreeDib([In()] [MarshalAs(UnmanagedType.I4)] int dib);
        
        /// <summary>
        /// Dispid for function SetDropoutColor
        /// </summary>
        [DispId(217)]
        void SetDropoutColor([In()] [MarshalAs(UnmanagedType.I4)] int color);
        
        /// <summary>
        /// Dispid for function SetDetectDoubleFeed
        /// </summary>
        [DispId(218)]
        void SetDetectDoubleFeed([In()] [MarshalAs(UnmanagedType.I4)] int mode);
        
        /// <summary>
        /// Dispid for function SetAutoDeskew
        /// </summary>
        [DispId(219)]
        void SetAutoDeskew([In()] [MarshalAs(UnmanagedType.VariantBool)] bool deskew);
        
        /// <summary>
        /// Dispid for function SetDeleteHole
        /// </summary>
        [DispId(220)]
        void SetDeleteHole([In()] [MarshalAs(UnmanagedType.VariantBool)] bool deletehole);
        
        /// <summary>
        /// Dispid for function SetDeleteStaple
        /// </summary>
        [DispId(221)]
        void SetDeleteStaple([In()] [MarshalAs(UnmanagedType.VariantBool)] bool deletestaple);
        
        /// <summary>
        /// Dispid for function SetReduceMoire
        /// </summary>
        [DispId(222)]
        void SetReduceMoire([In()] [MarshalAs(UnmanagedType.I4)] int mode);
        
        /// <summary>
        /// Dispid for function ShowScannerSetup
        /// </summary>
        [DispId(224)]
        void ShowScannerSetup();
        
        /// <summary>
        /// Dispid for function StopScan
        /// </summary>
        [DispId(225)]
        void StopScan();
        
        /// <summary>
        /// Dispid for function SaveTifFile
        /// </summary>
        [DispId(226)]
        void SaveTifFile([In()] [MarshalAs(UnmanagedType.BStr)] string filename, [In()] [MarshalAs(UnmanagedType.I4)] int dib, [In()] [MarshalAs(UnmanagedType.I4)] int Resolution, [In()] [MarshalAs(UnmanagedType.I4)] int quality);
        
        /// <summary>
        /// Dispid for function GetLastScanFile
        /// </summary>
        [DispId(238)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastScanFile();
        
        /// <summary>
        /// Dispid for function SelectScannerByName
        /// </summary>
        [DispId(239)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SelectScannerByName([In()] [MarshalAs(UnmanagedType.BStr)] string sname);
        
        /// <summary>
        /// Dispid for function GetScanFiles
        /// </summary>
        [DispId(241)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetScanFiles();
        
        /// <summary>
        /// Dispid for function GetCanonScanners
        /// </summary>
        [DispId(242)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCanonScanners();
        
        /// <summary>
        /// Dispid for function SetCropBorder
        /// </summary>
        [DispId(243)]
        void SetCropBorder([In()] [MarshalAs(UnmanagedType.VariantBool)] bool v);
        
        /// <summary>
        /// Dispid for property ScannerName
        /// </summary>
        [DispId(202)]
        string ScannerName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Dispid for property Pixel_Type
        /// </summary>
        [DispId(203)]
        int Pixel_Type {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property Duplex
        /// </summary>
        [DispId(204)]
        bool Duplex {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property Resolution
        /// </summary>
        [DispId(205)]
        int Resolution {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property ShowSetupBeforeScan
        /// </summary>
        [DispId(206)]
        bool ShowSetupBeforeScan {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property Rotation
        /// </summary>
        [DispId(207)]
        int Rotation {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property AutoCheckBlankPage
        /// </summary>
        [DispId(209)]
        bool AutoCheckBlankPage {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property MultiThread
        /// </summary>
        [DispId(210)]
        bool MultiThread {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property PreView
        /// </summary>
        [DispId(211)]
        bool PreView {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property ShowIndicators
        /// </summary>
        [DispId(214)]
        bool ShowIndicators {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property TextEnhance
        /// </summary>
        [DispId(216)]
        bool TextEnhance {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property PaperSize
        /// </summary>
        [DispId(223)]
        int PaperSize {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property Brightness
        /// </summary>
        [DispId(227)]
        int Brightness {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property Contrast
        /// </summary>
        [DispId(228)]
        int Contrast {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property Invert
        /// </summary>
        [DispId(229)]
        bool Invert {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        
        /// <summary>
        /// Dispid for property CustomScanWidth
        /// </summary>
        [DispId(230)]
        double CustomScanWidth {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property CustomScanHeight
        /// </summary>
        [DispId(231)]
        double CustomScanHeight {
            get;
            set;
        }
        
        /// <summary>
        /// Dispid for property AutoFeed
        /// </summary>
        [DispId(240)]
        bool AutoFeed {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
    }
    
    /// <summary>
    /// Event interface for DispInterface IBeldeVexScanEvents; the runtime serves it through
    /// IBeldeVexScanEvents_EventProvider
    /// </summary>
    [ComEventInterface(typeof(IBeldeVexScanEvents), typeof(IBeldeVexScanEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBeldeVexScanEvents_Event {
        
        event IBeldeVexScanEvents_OnBeforeScanEventHandler OnBeforeScan;
        
        event IBeldeVexScanEvents_OnPageDoneEventHandler OnPageDone;
        
        event IBeldeVexScanEvents_OnScanDoneEventHandler OnScanDone;
        
        event IBeldeVexScanEvents_OnScanErrorEventHandler OnScanError;
        
        event IBeldeVexScanEvents_OnPageDoneDibEventHandler OnPageDoneDib;
    }
    
    /// <summary>
    /// Coclass interface BeldeVexScan: new BeldeVexScan() creates a BeldeVexScanClass
    /// </summary>
    [ComImport()]
    [Guid("981D5448-F8FB-4A35-A2C6-7D5172F56E3A")]
    [CoClass(typeof(BeldeVexScanClass))]
    public interface BeldeVexScan : IBeldeVexScan, IBeldeVexScanEvents_Event {
    }
}
