// Stand-in for the native FenmeRia scanner component (BeldeVexScanClass) and its scanner device,
// which exist only on Windows with COM. It is not part of the two libraries: it lets their code run
// here. It does the component's work from plain files: the image files of a feeder folder, in name
// order, are the sheets, each fed once; pages are written through ImageSharp, which writes their
// resolution (libgdiplus's System.Drawing writes none), and PDF files through PDFsharp. It holds no
// scanner licence.
//
// Every list held in one string (GetCanonScanners, GetScanFiles, SaveFilesToPdf's names) is
// separated by Separator, '|'.
// Error codes raised as OnScanError(code, 0), with no page scanned:
//   NoScanner (1): no scanner is selected;
//   NoPaper (2): the feeder holds no sheet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using FenmeRia;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.Metadata;

namespace Stubs
{
    public class BeldeVexScanStandIn : IBeldeVexScan, IConnectionPointContainer, IConnectionPoint
    {
        public const char Separator = '|';
        public const int NoScanner = 1;
        public const int NoPaper = 2;

        static readonly string[] SheetExtensions = { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };

        readonly string feeder;
        readonly string[] scanners;
        readonly HashSet<string> fed = new HashSet<string>();
        readonly Dictionary<int, IBeldeVexScanEvents> sinks = new Dictionary<int, IBeldeVexScanEvents>();
        readonly Dictionary<int, Image> dibs = new Dictionary<int, Image>();
        int lastCookie, lastDib;
        bool stopping;
        List<string> scanFiles = new List<string>();
        string lastScanFile = "";

        public BeldeVexScanStandIn(string feederFolder, params string[] scannerNames)
        {
            feeder = feederFolder;
            scanners = scannerNames;
        }

        public string ScannerName { get; private set; }
        public int Pixel_Type { get; set; }
        public bool Duplex { get; set; }
        public int Resolution { get; set; } = 200;
        public bool ShowSetupBeforeScan { get; set; }
        public int Rotation { get; set; }
        public bool AutoCheckBlankPage { get; set; }
        public bool MultiThread { get; set; }
        public bool PreView { get; set; }
        public bool ShowIndicators { get; set; }
        public bool TextEnhance { get; set; }
        public int PaperSize { get; set; }
        public int Brightness { get; set; }
        public int Contrast { get; set; }
        public bool Invert { get; set; }
        public double CustomScanWidth { get; set; }
        public double CustomScanHeight { get; set; }
        public bool AutoFeed { get; set; }

        // The values of the Set... methods.
        public int DropoutColor { get; private set; }
        public int DetectDoubleFeed { get; private set; }
        public bool AutoDeskew { get; private set; }
        public bool DeleteHole { get; private set; }
        public bool DeleteStaple { get; private set; }
        public int ReduceMoire { get; private set; }
        public bool CropBorder { get; private set; }

        public void SetDropoutColor(int color) { DropoutColor = color; }
        public void SetDetectDoubleFeed(int mode) { DetectDoubleFeed = mode; }
        public void SetAutoDeskew(bool deskew) { AutoDeskew = deskew; }
        public void SetDeleteHole(bool deletehole) { DeleteHole = deletehole; }
        public void SetDeleteStaple(bool deletestaple) { DeleteStaple = deletestaple; }
        public void SetReduceMoire(int mode) { ReduceMoire = mode; }
        public void SetCropBorder(bool v) { CropBorder = v; }
        public void ShowScannerSetup() { }

        public string GetScannerLicense() { return ""; }

        public string GetCanonScanners() { return string.Join(Separator.ToString(), scanners); }

        public bool SelectScannerByName(string sname)
        {
            if (!scanners.Contains(sname)) return false;
            ScannerName = sname;
            return true;
        }

        public bool SelectScanner() { return scanners.Length > 0 && SelectScannerByName(scanners[0]); }

        public bool ScanHavePaper() { return NextSheet() != null; }

        string NextSheet()
        {
            return Directory.GetFiles(feeder)
                .Where(f => SheetExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()) && !fed.Contains(f))
                .OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
        }

        // One batch: feeds up to nNum sheets (all when nNum <= 0) until StopScan, handing each page
        // at Resolution DPI, with its number in the batch, to the caller. Returns the pages fed.
        int Feed(int nNum, Action<Image, int> page)
        {
            int error = ScannerName == null ? NoScanner : !ScanHavePaper() ? NoPaper : 0;
            if (error != 0)
            {
                Raise(sink => sink.OnScanError(error, 0));
                return 0;
            }
            stopping = false;
            Raise(sink => sink.OnBeforeScan());
            int count = 0;
            for (string sheet; !stopping && (nNum <= 0 || count < nNum) && (sheet = NextSheet()) != null;)
            {
                fed.Add(sheet);
                page(AtResolution(Image.Load(sheet), Resolution), ++count);
            }
            Raise(sink => sink.OnScanDone());
            return count;
        }

        static Image AtResolution(Image page, int resolution)
        {
            page.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
            page.Metadata.HorizontalResolution = resolution;
            page.Metadata.VerticalResolution = resolution;
            return page;
        }

        public void StopScan() { stopping = true; }

        public void ScanImage(int nNum, string sDir, string sFileNames, string sExtName)
        {
            scanFiles = new List<string>();
            Feed(nNum, (page, number) =>
            {
                string file = Path.Combine(sDir, sFileNames + number + "." + sExtName);
                using (page) page.Save(file);
                scanFiles.Add(file);
                lastScanFile = file;
                Raise(sink => sink.OnPageDone(file));
            });
        }

        public string GetLastScanFile() { return lastScanFile; }

        public string GetScanFiles() { return string.Join(Separator.ToString(), scanFiles); }

        public bool ScanToDib(int nNum)
        {
            return Feed(nNum, (page, number) =>
            {
                int dib = ++lastDib;
                dibs.Add(dib, page);
                Raise(sink => sink.OnPageDoneDib(dib, Resolution));
            }) > 0;
        }

        public void SaveJpgFile(string filename, int dib, int Resolution, int quality)
        {
            AtResolution(dibs[dib], Resolution).Save(filename, new JpegEncoder { Quality = quality });
        }

        public void SaveTifFile(string filename, int dib, int Resolution, int quality)
        {
            AtResolution(dibs[dib], Resolution).Save(filename, new TiffEncoder());
        }

        public void FreeDib(int dib)
        {
            dibs[dib].Dispose();
            dibs.Remove(dib);
        }

        // One page for each of the first nSrcFileCount names, each image at its own size.
        public bool SaveFilesToPdf(string strPdfFileName, string strSrcFileNames, int nSrcFileCount)
        {
            return Succeeds(() =>
            {
                string[] names = strSrcFileNames.Split(Separator);
                using (var document = new PdfDocument())
                {
                    for (int i = 0; i < nSrcFileCount; i++)
                    {
                        using (Image image = Image.Load(names[i]))
                        using (var jpeg = new MemoryStream())
                        {
                            image.SaveAsJpeg(jpeg);
                            using (XImage picture = XImage.FromStream(jpeg))
                            {
                                PdfPage page = document.AddPage();
                                page.Width = XUnit.FromPoint(picture.PointWidth);
                                page.Height = XUnit.FromPoint(picture.PointHeight);
                                using (XGraphics graphics = XGraphics.FromPdfPage(page)) graphics.DrawImage(picture, 0, 0);
                            }
                        }
                    }
                    document.Save(strPdfFileName);
                }
            });
        }

        public bool ScanCreateDir(string sFileDir) { return Succeeds(() => Directory.CreateDirectory(sFileDir)); }

        public bool ScanRenameFile(string sSource, string sDest) { return Succeeds(() => File.Move(sSource, sDest)); }

        public bool ScanDelDir(string sFileDir) { return Succeeds(() => Directory.Delete(sFileDir, true)); }

        static bool Succeeds(Action work)
        {
            try
            {
                work();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The one connection point, for IBeldeVexScanEvents.
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An unsupported IID gives null here with no error, whereas a COM container returns
            // CONNECT_E_NOCONNECTION, which .NET interop raises as a COMException.
            ppCP = riid == typeof(IBeldeVexScanEvents).GUID ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            // A sink without IBeldeVexScanEvents fails here with an InvalidCastException, where a
            // COM connection point returns CONNECT_E_CANNOTCONNECT.
            sinks.Add(pdwCookie, (IBeldeVexScanEvents)pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is ignored here, while a COM connection point returns
        /// CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

        void Raise(Action<IBeldeVexScanEvents> call)
        {
            foreach (IBeldeVexScanEvents sink in sinks.Values.ToList()) call(sink);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        /// <summary>
        /// GetConnectionInterface and GetConnectionPointContainer throw here, while a COM
        /// connection point returns its interface IID and its container.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
