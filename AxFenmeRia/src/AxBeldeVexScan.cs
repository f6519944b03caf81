/*
 * Wraps an ActiveX scanning control in a Windows Forms AxHost so .NET code can set scan options,
 * call scan and file methods, and subscribe to the control's events. Each property and method
 * checks that the typed interface field ocx is set, then forwards to it; if ocx is null, it throws
 * InvalidActiveXStateException. AxHost fills ocx in AttachInterfaces, then CreateSink opens a
 * connection point for IBeldeVexScanEvents using a multicaster object, and DetachSink closes it.
 * Event handlers live in private delegate fields that are changed under synchronized add and
 * remove accessors and invoked through the internal Raise methods. The delegate types and argument
 * classes at the end define the event payloads.
 */
namespace AxFenmeRia {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The CLSID here names the COM class this host represents. It must match the string passed to
    /// the base constructor below, so change both together.
    /// </summary>
    [AxHost.ClsidAttribute("{c967bf96-6a1b-4f42-969d-6f9daa6a4bd2}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxBeldeVexScan : AxHost {
        
        /// <summary>
        /// Typed view of the live control, set in AttachInterfaces. It stays null until then, and
        /// also if the cast there fails, which is why every wrapper member tests it before
        /// forwarding.
        /// </summary>
        private FenmeRia.IBeldeVexScan ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is constructed with a
        /// reference to this control and is kept in a field for the lifetime of the connection.
        /// </summary>
        private AxBeldeVexScanEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection made in CreateSink and broken in DetachSink. If CreateSink fails, this field
        /// stays null, and the later Disconnect call throws inside DetachSink's catch-all.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// This field and the four that follow back the five public events. Each is null while no
        /// handler is attached, because Delegate.Remove returns null once the last handler is taken
        /// out, so every Raise method tests for null first.
        /// </summary>
        private System.EventHandler onOnBeforeScanEvent;
        
        private IBeldeVexScanEvents_OnPageDoneEventHandler onOnPageDoneEvent;
        
        private System.EventHandler onOnScanDoneEvent;
        
        private IBeldeVexScanEvents_OnScanErrorEventHandler onOnScanErrorEvent;

        private IBeldeVexScanEvents_OnPageDoneDibEventHandler onOnPageDoneDibEvent;

        /// <summary>
        /// AxHost uses the CLSID passed here to create the underlying control. Nothing else happens
        /// in the constructor; the interface and the event sink are attached later by the overrides
        /// near the end of the class.
        /// </summary>
        public AxBeldeVexScan() : 
                base("c967bf96-6a1b-4f42-969d-6f9daa6a4bd2") {
        }

        public event EventHandler OnBeforeScan {
            // Synchronized makes each accessor lock on this instance, so adds and removes on all
            // five events are serialized against one another. The Raise methods read the fields
            // without taking that lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // When the field is null, Delegate.Combine returns value itself; otherwise it
                // appends value to the invocation list. Adding the same handler twice makes it run
                // twice per event.
                this.onOnBeforeScanEvent = ((System.EventHandler)(System.Delegate.Combine(this.onOnBeforeScanEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out the last occurrence of value. Removing a handler that
                // was never added leaves the field unchanged, and removing the only handler sets
                // the field back to null.
                this.onOnBeforeScanEvent = ((System.EventHandler)(System.Delegate.Remove(this.onOnBeforeScanEvent, value)));
            }
        }
        
        /// <summary>
        /// DispId is the COM dispatch number for this member and should match the control's type
        /// library. Hidden keeps the forms designer from writing the value into generated code.
        /// </summary>
        [DispId(202)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScannerName {
            // This is a read-only wrapper: only a get accessor is exposed, so the name cannot be
            // assigned through this property.
            get {
                // Every member uses this guard. A null ocx means AttachInterfaces has not run or
                // its cast failed, and the exception records the member name and whether it was a
                // get, a set or a method call.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScannerName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The string is returned as the control gives it. Any COM error raised by the call
                // is not caught here and reaches the caller as an exception.
                return this.ocx.ScannerName;
            }
        }

        /// <summary>
        /// The dispatch numbers across these properties are not contiguous (202 to 207, 209 to 211,
        /// 214, 216, 223, 227 to 231, 240). Each stands for a specific member of the control and
        /// should not be renumbered.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(203)]
        public virtual int Pixel_Type {
            // The getter reports PropertyGet in its exception, so a failure message shows that a
            // read, not a write, was attempted.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pixel_Type", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Pixel_Type;
            }
            // The setter runs the same null check with PropertySet as the kind, then hands the
            // value over without validation. Any range the control enforces is applied on the COM
            // side.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pixel_Type", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Pixel_Type = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(204)]
        public virtual bool Duplex {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Duplex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Duplex;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Duplex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Duplex = value;
            }
        }

        /// <summary>
        /// Resolution is passed through as a plain int. This wrapper does not tie it to the
        /// resolution arguments of SaveJpgFile and SaveTifFile or to the OnPageDoneDib payload,
        /// which are all supplied separately.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(205)]
        public virtual int Resolution {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Resolution", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Resolution;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Resolution", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Resolution = value;
            }
        }
        
        [DispId(206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowSetupBeforeScan {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowSetupBeforeScan", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowSetupBeforeScan;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowSetupBeforeScan", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowSetupBeforeScan = value;
            }
        }
        
        /// <summary>
        /// Rotation is a plain integer handed to the control. Which values are accepted is decided
        /// there, and a rejected value surfaces as an exception from the interop call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(207)]
        public virtual int Rotation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Rotation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Rotation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Rotation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Rotation = value;
            }
        }

        [DispId(214)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowIndicators {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowIndicators", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowIndicators;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowIndicators", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowIndicators = value;
            }
        }
        
        [DispId(223)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PaperSize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PaperSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PaperSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PaperSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PaperSize = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(227)]
        public virtual int Brightness {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Brightness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Brightness;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Brightness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Brightness = value;
            }
        }

        [DispId(228)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Contrast {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Contrast", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Contrast;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Contrast", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Contrast = value;
            }
        }
        
        [DispId(229)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Invert {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Invert", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Invert;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Invert", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Invert = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(209)]
        public virtual bool AutoCheckBlankPage {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoCheckBlankPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoCheckBlankPage;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoCheckBlankPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoCheckBlankPage = value;
            }
        }

        /// <summary>
        /// Like every property here, this value is forwarded on each access and never cached, so
        /// reads always query the control.
        /// </summary>
        [DispId(210)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiThread {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MultiThread", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiThread;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MultiThread", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiThread = value;
            }
        }
        
        [DispId(211)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PreView {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreView", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PreView;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreView", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PreView = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(216)]
        public virtual bool TextEnhance {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextEnhance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextEnhance;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextEnhance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextEnhance = value;
            }
        }
        
        /// <summary>
        /// Width and height are independent doubles. Setting one does not change the other in this
        /// wrapper, and no unit conversion happens here.
        /// </summary>
        [DispId(230)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double CustomScanWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CustomScanWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomScanWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CustomScanWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomScanWidth = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(231)]
        public virtual double CustomScanHeight {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CustomScanHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomScanHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CustomScanHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomScanHeight = value;
            }
        }
        
        [DispId(240)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoFeed {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoFeed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoFeed;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoFeed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoFeed = value;
            }
        }
        
        /// <summary>
        /// Carries the page file name in IBeldeVexScanEvents_OnPageDoneEvent.strFileName.
        /// </summary>
        public event IBeldeVexScanEvents_OnPageDoneEventHandler OnPageDone {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Same Combine pattern as OnBeforeScan, typed to the page-done delegate so the
                // cast after Combine matches every handler added through this event.
                this.onOnPageDoneEvent = ((IBeldeVexScanEvents_OnPageDoneEventHandler)(System.Delegate.Combine(this.onOnPageDoneEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onOnPageDoneEvent = ((IBeldeVexScanEvents_OnPageDoneEventHandler)(System.Delegate.Remove(this.onOnPageDoneEvent, value)));
            }
        }
        
        /// <summary>
        /// OnScanDone uses plain EventHandler, so handlers receive whatever EventArgs instance the
        /// Raise method is given, with no scan data attached.
        /// </summary>
        public event EventHandler OnScanDone {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onOnScanDoneEvent = ((System.EventHandler)(System.Delegate.Combine(this.onOnScanDoneEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onOnScanDoneEvent = ((System.EventHandler)(System.Delegate.Remove(this.onOnScanDoneEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers receive an IBeldeVexScanEvents_OnScanErrorEvent carrying two integers. This
        /// wrapper does not interpret them.
        /// </summary>
        public event IBeldeVexScanEvents_OnScanErrorEventHandler OnScanError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onOnScanErrorEvent = ((IBeldeVexScanEvents_OnScanErrorEventHandler)(System.Delegate.Combine(this.onOnScanErrorEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onOnScanErrorEvent = ((IBeldeVexScanEvents_OnScanErrorEventHandler)(System.Delegate.Remove(this.onOnScanErrorEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers receive dib and resolution as plain ints, packaged in
        /// IBeldeVexScanEvents_OnPageDoneDibEvent.
        /// </summary>
        public event IBeldeVexScanEvents_OnPageDoneDibEventHandler OnPageDoneDib {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onOnPageDoneDibEvent = ((IBeldeVexScanEvents_OnPageDoneDibEventHandler)(System.Delegate.Combine(this.onOnPageDoneDibEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onOnPageDoneDibEvent = ((IBeldeVexScanEvents_OnPageDoneDibEventHandler)(System.Delegate.Remove(this.onOnPageDoneDibEvent, value)));
            }
        }
        
        /// <summary>
        /// The bool is the control's own return value and is passed back untouched. A false result
        /// raises no exception in this wrapper.
        /// </summary>
        public virtual bool ScanToDib(int nNum) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScanToDib", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScanToDib(nNum);
        }
        
        /// <summary>
        /// All four arguments reach the control unchanged. The filename is not checked for null or
        /// for an existing folder before the call.
        /// </summary>
        public virtual void SaveJpgFile(string filename, int dib, int resolution, int quality) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveJpgFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveJpgFile(filename, dib, resolution, quality);
        }
        
        /// <summary>
        /// The dib value goes straight to the control. This wrapper keeps no record of which values
        /// were freed, so calling it twice with the same value reaches the control twice.
        /// </summary>
        public virtual void FreeDib(int dib) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FreeDib", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FreeDib(dib);
        }
        
        /// <summary>
        /// This and the other Set methods below have no matching getter, so the current setting
        /// cannot be read back through this wrapper. The caller has to track what it last set.
        /// </summary>
        public virtual void SetDropoutColor(int color) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDropoutColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDropoutColor(color);
        }
        
        public virtual void SetDetectDoubleFeed(int mode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDetectDoubleFeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDetectDoubleFeed(mode);
        }
        
        public virtual void SetAutoDeskew(bool deskew) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAutoDeskew", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAutoDeskew(deskew);
        }
        
        public virtual void SetDeleteHole(bool deletehole) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDeleteHole", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDeleteHole(deletehole);
        }
        
        public virtual void SetDeleteStaple(bool deletestaple) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDeleteStaple", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDeleteStaple(deletestaple);
        }
        
        public virtual void SetReduceMoire(int mode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetReduceMoire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReduceMoire(mode);
        }
        
        public virtual void ShowScannerSetup() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowScannerSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowScannerSetup();
        }
        
        /// <summary>
        /// StopScan is forwarded at once and returns when the control's method returns. Whether
        /// OnScanDone or OnScanError follows is up to the control.
        /// </summary>
        public virtual void StopScan() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopScan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopScan();
        }
        
        public virtual void SaveTifFile(string filename, int dib, int resolution, int quality) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveTifFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveTifFile(filename, dib, resolution, quality);
        }
        
        /// <summary>
        /// A single string is returned exactly as the control supplies it. Any splitting or parsing
        /// is left to the caller, and GetScanFiles below behaves the same way.
        /// </summary>
        public virtual string GetLastScanFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLastScanFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastScanFile();
        }
        
        /// <summary>
        /// sname is forwarded as is, including null or empty values. The bool result is returned
        /// without interpretation.
        /// </summary>
        public virtual bool SelectScannerByName(string sname) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SelectScannerByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectScannerByName(sname);
        }
        
        public virtual string GetScanFiles() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScanFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetScanFiles();
        }
        
        public virtual string GetCanonScanners() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCanonScanners", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCanonScanners();
        }
        
        public virtual void SetCropBorder(bool v) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCropBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCropBorder(v);
        }
        
        public virtual string GetScannerLicense() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScannerLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetScannerLicense();
        }
        
        /// <summary>
        /// The method has a void return, so the wrapper reports no outcome for this call. A failure
        /// shows up only as an exception from the interop call.
        /// </summary>
        public virtual void ScanImage(int nNum, string sDir, string sFileNames, string sExtName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScanImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScanImage(nNum, sDir, sFileNames, sExtName);
        }
        
        /// <summary>
        /// This and the next two file helpers pass their paths through unchanged and return the
        /// control's bool result directly. No .NET file APIs are used.
        /// </summary>
        public virtual bool ScanDelDir(string sFileDir) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScanDelDir", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScanDelDir(sFileDir);
        }
        
        public virtual bool ScanCreateDir(string sFileDir) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScanCreateDir", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScanCreateDir(sFileDir);
        }
        
        public virtual bool ScanRenameFile(string sSource, string sDest) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScanRenameFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScanRenameFile(sSource, sDest);
        }
        
        public virtual bool ScanHavePaper() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScanHavePaper", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScanHavePaper();
        }
        
        public virtual bool SelectScanner() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SelectScanner", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectScanner();
        }
        
        /// <summary>
        /// The count is passed separately from the name string. The wrapper does not check that it
        /// agrees with the names supplied.
        /// </summary>
        public virtual bool SaveFilesToPdf(string strPdfFileName, string strSrcFileNames, int nSrcFileCount) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveFilesToPdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveFilesToPdf(strPdfFileName, strSrcFileNames, nSrcFileCount);
        }
        
        /// <summary>
        /// AxHost calls this after AttachInterfaces, so ocx is normally set when the connection
        /// point is opened. Any failure, including a null ocx or a missing event connection point,
        /// is discarded, and events are then not delivered through this sink.
        /// </summary>
        protected override void CreateSink() {
            try  {
                this.eventMulticaster = new AxBeldeVexScanEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for the given interface on ocx
                // and registers eventMulticaster with it. The type argument must be the control's
                // outgoing event interface.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FenmeRia.IBeldeVexScanEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// AxHost calls this when the control is torn down. If CreateSink failed, cookie is null
        /// and the resulting exception is swallowed along with any Disconnect error. The cookie
        /// field is left unchanged afterward.
        /// </summary>
        protected override void DetachSink() {
            try  {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        /// GetOcx returns the raw control object. A failed cast is swallowed, leaving ocx null so
        /// that every wrapper member throws InvalidActiveXStateException instead of failing here.
        /// </summary>
        protected override void AttachInterfaces() {
            try  {
                this.ocx = ((FenmeRia.IBeldeVexScan)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// The internal Raise methods let code in this assembly raise events. Subscribers run in
        /// the order they were added, and an exception from one handler stops the remaining ones
        /// and propagates to this method's caller.
        /// </summary>
        internal void RaiseOnOnBeforeScan(object sender, EventArgs e) {
            if ((this.onOnBeforeScanEvent != null)) {
                this.onOnBeforeScanEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The same OnPageDone argument object is passed to every handler in turn, so a change one
        /// handler makes to its field is seen by handlers that run later.
        /// </summary>
        internal void RaiseOnOnPageDone(object sender, IBeldeVexScanEvents_OnPageDoneEvent e) {
            if ((this.onOnPageDoneEvent != null)) {
                this.onOnPageDoneEvent(sender, e);
            }
        }

        /// <summary>
        /// With no subscribers the field is null and the call does nothing; sender and e are
        /// forwarded unchanged otherwise.
        /// </summary>
        internal void RaiseOnOnScanDone(object sender, EventArgs e) {
            if ((this.onOnScanDoneEvent != null)) {
                this.onOnScanDoneEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The error argument is handed on as received, with no filtering of codes.
        /// </summary>
        internal void RaiseOnOnScanError(object sender, IBeldeVexScanEvents_OnScanErrorEvent e) {
            if ((this.onOnScanErrorEvent != null)) {
                this.onOnScanErrorEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers share one IBeldeVexScanEvents_OnPageDoneDibEvent instance, so changes to its
        /// dib or resolution fields carry over to later handlers.
        /// </summary>
        internal void RaiseOnOnPageDoneDib(object sender, IBeldeVexScanEvents_OnPageDoneDibEvent e) {
            if ((this.onOnPageDoneDibEvent != null)) {
                this.onOnPageDoneDibEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// These delegates follow the sender-and-args shape, but their argument classes do not derive
    /// from EventArgs.
    /// </summary>
    public delegate void IBeldeVexScanEvents_OnPageDoneEventHandler(object sender, IBeldeVexScanEvents_OnPageDoneEvent e);
    
    public delegate void IBeldeVexScanEvents_OnScanErrorEventHandler(object sender, IBeldeVexScanEvents_OnScanErrorEvent e);
    
    public delegate void IBeldeVexScanEvents_OnPageDoneDibEventHandler(object sender, IBeldeVexScanEvents_OnPageDoneDibEvent e);
    
    /// <summary>
    /// Holds the page file name in a public, writable field, copied from the constructor argument
    /// without checks for null.
    /// </summary>
    public class IBeldeVexScanEvents_OnPageDoneEvent {
        
        public string strFileName;
        
        public IBeldeVexScanEvents_OnPageDoneEvent(string strFileName) {
            this.strFileName = strFileName;
        }
    }

    /// <summary>
    /// Both integers are stored exactly as given. Their meaning is not defined in this wrapper.
    /// </summary>
    public class IBeldeVexScanEvents_OnScanErrorEvent {
        
        public int errorCode;
        
        public int additional;
        
        public IBeldeVexScanEvents_OnScanErrorEvent(int errorCode, int additional) {
            this.errorCode = errorCode;
            this.additional = additional;
        }
    }
    
    /// <summary>
    /// dib has the same int type and name as the dib parameter of SaveJpgFile, SaveTifFile and
    /// FreeDib. Both fields are stored exactly as passed to the constructor.
    /// </summary>
    public class IBeldeVexScanEvents_OnPageDoneDibEvent {
        
        public int dib;
        
        public int resolution;
        
        public IBeldeVexScanEvents_OnPageDoneDibEvent(int dib, int resolution) {
            this.dib = dib;
            this.resolution = resolution;
        }
    }
}
