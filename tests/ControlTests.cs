using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxFenmeRia;
using FenmeRia;
using PdfSharp.Pdf.IO;
using Stubs;
using Xunit;

public class ControlTests : IDisposable
{
    /// <summary>
    /// A GUID folder name keeps each test instance from sharing a feeder or output with another.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    readonly string feeder, output;
    readonly BeldeVexScanStandIn component;
    readonly AxBeldeVexScan control = new AxBeldeVexScan();
    readonly List<string> events = new List<string>();

    public ControlTests()
    {
        feeder = Path.Combine(root, "feeder");
        output = Path.Combine(root, "out");
        Directory.CreateDirectory(feeder);
        Directory.CreateDirectory(output);
        component = new BeldeVexScanStandIn(feeder, "Scanner A", "Scanner B");
    }

    public void Dispose()
    {
        control.Dispose();
        // The recursive delete removes the seeded sheets and every scan output together.
        Directory.Delete(root, true);
    }

    void AddSheets(int count)
    {
        for (int i = 1; i <= count; i++)
            using (var sheet = new Bitmap(40, 60)) sheet.Save(Path.Combine(feeder, "sheet" + i + ".png"), ImageFormat.Png);
    }

    // The control with the stand-in attached, every event recorded and checked to come from the control.
    AxBeldeVexScan Attached()
    {
        // Attach fills the control's ocx; before that every member throws, as the first test
        // checks.
        AxHostStep.Attach(control, component);
        control.OnBeforeScan += (s, e) => Record(s, "OnBeforeScan");
        control.OnPageDone += (s, e) => Record(s, "OnPageDone " + Path.GetFileName(e.strFileName));
        control.OnScanDone += (s, e) => Record(s, "OnScanDone");
        control.OnScanError += (s, e) => Record(s, "OnScanError " + e.errorCode + " " + e.additional);
        control.OnPageDoneDib += (s, e) => Record(s, "OnPageDoneDib " + e.dib + " " + e.resolution);
        return control;
    }

    void Record(object sender, string e)
    {
        // Same checks reference identity, so a sender that was the component or any other object
        // fails every test that records events.
        Assert.Same(control, sender);
        events.Add(e);
    }

    [Fact]
    public void EveryMemberThrowsBeforeAComponentIsAttached()
    {
        // ToString includes the message and the stack trace, so the checks below pass when either
        // names the member that was used.
        var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Resolution);
        var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Duplex = true);
        var call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ScanImage(1, "d", "p", "jpg"));
        Assert.Contains("Resolution", get.ToString());
        Assert.Contains("Duplex", set.ToString());
        Assert.Contains("ScanImage", call.ToString());
    }

    [Fact]
    public void ChoosingAScanner()
    {
        var scanner = Attached();
        Assert.Equal("Scanner A|Scanner B", scanner.GetCanonScanners());
        Assert.True(scanner.SelectScannerByName("Scanner B"));
        Assert.Equal("Scanner B", scanner.ScannerName);
        // A failed selection keeps the previous ScannerName; SelectScanner then picks the first
        // listed scanner, Scanner A.
        Assert.False(scanner.SelectScannerByName("Scanner C"));
        Assert.Equal("Scanner B", scanner.ScannerName);
        Assert.True(scanner.SelectScanner());
        Assert.Equal("Scanner A", scanner.ScannerName);
    }

    [Fact]
    public void ScanSettingsReachTheComponent()
    {
        var scanner = Attached();
        PropertyInfo[] settings = typeof(IBeldeVexScan).GetProperties().Where(p => p.CanWrite).ToArray();
        MethodInfo[] setters = typeof(IBeldeVexScan).GetMethods().Where(m => m.Name.StartsWith("Set")).ToArray();
        // The counts pin the interface at 17 writable properties and 7 Set methods, so adding or
        // removing one fails the test here.
        Assert.Equal(17, settings.Length);
        Assert.Equal(7, setters.Length);
        for (int i = 0; i < settings.Length; i++)
        {
            PropertyInfo setting = settings[i], forwarder = typeof(AxBeldeVexScan).GetProperty(setting.Name);
            // Numeric properties get i + 2 converted to their type, values 2 to 18, which differ
            // from every default, Resolution's 200 included; bools get true.
            object value = setting.PropertyType == typeof(bool) ? (object)true : Convert.ChangeType(i + 2, setting.PropertyType);
            forwarder.SetValue(scanner, value);
            Assert.Equal(value, setting.GetValue(component));
            Assert.Equal(value, forwarder.GetValue(scanner));
        }
        for (int i = 0; i < setters.Length; i++)
        {
            Type type = setters[i].GetParameters()[0].ParameterType;
            object value = type == typeof(bool) ? (object)true : i + 2;
            typeof(AxBeldeVexScan).GetMethod(setters[i].Name).Invoke(scanner, new[] { value });
            Assert.Equal(value, component.GetType().GetProperty(setters[i].Name.Substring(3)).GetValue(component));
        }
        scanner.ShowScannerSetup();
    }

    [Fact]
    public void ScanningPagesToFiles()
    {
        AddSheets(3);
        var scanner = Attached();
        scanner.SelectScanner();
        scanner.Resolution = 150;
        Assert.True(scanner.ScanHavePaper());
        scanner.ScanImage(2, output, "page", "jpg");
        // nNum 2 feeds only two of the three sheets, and names number from 1 within the batch.
        Assert.Equal(new[] { "OnBeforeScan", "OnPageDone page1.jpg", "OnPageDone page2.jpg", "OnScanDone" }, events);
        string first = Path.Combine(output, "page1.jpg"), second = Path.Combine(output, "page2.jpg");
        Assert.Equal(first + "|" + second, scanner.GetScanFiles());
        Assert.Equal(second, scanner.GetLastScanFile());
        foreach (string page in new[] { first, second })
            using (Image image = Image.FromFile(page))
            {
                Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
                Assert.Equal(150, image.HorizontalResolution);
            }
        // The third sheet is still unfed, so paper remains.
        Assert.True(scanner.ScanHavePaper());
    }

    [Fact]
    public void StopScanFromAPageHandlerEndsTheBatch()
    {
        AddSheets(3);
        var scanner = Attached();
        scanner.SelectScanner();
        scanner.OnPageDone += (s, e) => scanner.StopScan();
        scanner.ScanImage(0, output, "page", "png");
        Assert.Equal(new[] { "OnBeforeScan", "OnPageDone page1.png", "OnScanDone" }, events);
        // Only one file is written, showing that the loop stopped and not just the events.
        Assert.Equal(new[] { "page1.png" }, Directory.GetFiles(output).Select(Path.GetFileName));
    }

    [Fact]
    public void AnEmptyFeederGivesAScanError()
    {
        var scanner = Attached();
        scanner.SelectScanner();
        scanner.ScanImage(0, output, "page", "jpg");
        // A selected scanner with an empty feeder gives NoPaper with additional 0, and neither
        // OnBeforeScan nor OnScanDone.
        Assert.Equal(new[] { "OnScanError " + BeldeVexScanStandIn.NoPaper + " 0" }, events);
        Assert.Empty(Directory.GetFiles(output));
    }

    [Fact]
    public void ScanningToMemory()
    {
        AddSheets(2);
        var scanner = Attached();
        scanner.SelectScanner();
        scanner.Resolution = 120;
        var dibs = new List<int>();
        scanner.OnPageDoneDib += (s, e) => dibs.Add(e.dib);
        Assert.True(scanner.ScanToDib(0));
        Assert.Equal(new[] { "OnBeforeScan", "OnPageDoneDib " + dibs[0] + " 120", "OnPageDoneDib " + dibs[1] + " 120", "OnScanDone" }, events);
        string jpg = Path.Combine(output, "page.jpg"), tif = Path.Combine(output, "page.tif");
        scanner.SaveJpgFile(jpg, dibs[0], 120, 80);
        scanner.SaveTifFile(tif, dibs[1], 120, 100);
        using (Image image = Image.FromFile(jpg)) Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
        using (Image image = Image.FromFile(tif)) Assert.Equal(ImageFormat.Tiff, image.RawFormat);
        scanner.FreeDib(dibs[0]);
        Assert.ThrowsAny<Exception>(() => scanner.SaveJpgFile(jpg, dibs[0], 120, 80));
        // Both sheets were fed, so a new batch has no paper and returns false.
        Assert.False(scanner.ScanToDib(0));
    }

    [Fact]
    public void ImageFilesMakeOnePdfPageEach()
    {
        AddSheets(2);
        var scanner = Attached();
        scanner.SelectScanner();
        scanner.ScanImage(0, output, "page", "jpg");
        string pdf = Path.Combine(output, "pages.pdf");
        // GetScanFiles gives the two scanned paths joined by '|', matching the count 2.
        Assert.True(scanner.SaveFilesToPdf(pdf, scanner.GetScanFiles(), 2));
        using (var document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import)) Assert.Equal(2, document.PageCount);
        Assert.False(scanner.SaveFilesToPdf(pdf, Path.Combine(output, "missing.jpg"), 1));
    }

    [Fact]
    public void FileHelpers()
    {
        var scanner = Attached();
        string dir = Path.Combine(output, "batch"), a = Path.Combine(dir, "a.jpg"), b = Path.Combine(dir, "b.jpg");
        Assert.True(scanner.ScanCreateDir(dir));
        File.WriteAllText(a, "page");
        Assert.True(scanner.ScanRenameFile(a, b));
        Assert.True(File.Exists(b) && !File.Exists(a));
        // a no longer exists, so the second rename throws and gives false.
        Assert.False(scanner.ScanRenameFile(a, b));
        Assert.True(scanner.ScanDelDir(dir));
        Assert.False(Directory.Exists(dir));
        // Deleting a folder that is already gone throws and gives false.
        Assert.False(scanner.ScanDelDir(dir));
    }

    [Fact]
    public void TheStandInHoldsNoScannerLicense()
    {
        Assert.Equal("", Attached().GetScannerLicense());
    }

    [Fact]
    public void TheEventProviderDeliversTheComponentsEvents()
    {
        AddSheets(3);
        component.SelectScanner();
        component.Resolution = 100;
        // The provider type comes from ComEventInterfaceAttribute on the event interface and is
        // built with the component as its only constructor argument.
        Type providerType = typeof(IBeldeVexScanEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        Func<IBeldeVexScanEvents_Event> newProvider = () => (IBeldeVexScanEvents_Event)Activator.CreateInstance(providerType, component);
        var provider = newProvider();
        FenmeRia.IBeldeVexScanEvents_OnPageDoneEventHandler first = f => events.Add("first " + Path.GetFileName(f));
        provider.OnBeforeScan += () => events.Add("OnBeforeScan");
        provider.OnPageDone += first;
        provider.OnPageDone += f => events.Add("second " + Path.GetFileName(f));
        provider.OnScanDone += () => events.Add("OnScanDone");
        provider.OnScanError += (code, additional) => events.Add("OnScanError " + code + " " + additional);
        provider.OnPageDoneDib += (dib, resolution) => events.Add("OnPageDoneDib " + resolution);
        component.ScanImage(1, output, "a", "png");
        // Removing first leaves the second OnPageDone handler, so the b batch logs only "second".
        provider.OnPageDone -= first;
        component.ScanImage(1, output, "b", "png");
        // ScanToDib(0) feeds the one remaining sheet; the c batch then finds none and raises the
        // only recorded OnScanError.
        component.ScanToDib(0);
        component.ScanImage(0, output, "c", "png");
        ((IDisposable)provider).Dispose();
        // A provider that is never disposed unadvises its sinks when the GC finalizes it.
        var thread = new System.Threading.Thread(() => newProvider().OnScanError += (code, additional) => events.Add("not finalized"));
        // The provider made on this thread is not referenced after Join, so the collection below
        // can finalize it and run Cleanup.
        thread.Start();
        thread.Join();
        GC.Collect();
        GC.WaitForPendingFinalizers();
        // With one provider disposed and the other finalized, no sink is left advised, so this
        // batch's OnScanError adds no entry; a "not finalized" line would break the expected list.
        component.ScanImage(0, output, "d", "png");
        Assert.Equal(new[] {
            "OnBeforeScan", "first a1.png", "second a1.png", "OnScanDone",
            "OnBeforeScan", "second b1.png", "OnScanDone",
            "OnBeforeScan", "OnPageDoneDib 100", "OnScanDone",
            "OnScanError 2 0" }, events);
    }
}
