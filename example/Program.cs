// Scans the sheets of a feeder folder through the control and the stand-in component:
//   Example.exe FEEDER OUTPUT
using System;
using System.IO;
using AxFenmeRia;
using Stubs;

static class Program
{
    static void Main(string[] args)
    {
        string feeder = args[0], output = args[1];
        var scanner = new AxBeldeVexScan();
        AxHostStep.Attach(scanner, new BeldeVexScanStandIn(feeder, "Stand-in A4", "Stand-in A3"));
        scanner.OnBeforeScan += (s, e) => Console.WriteLine("OnBeforeScan");
        scanner.OnPageDone += (s, e) => Console.WriteLine("OnPageDone " + e.strFileName);
        scanner.OnScanDone += (s, e) => Console.WriteLine("OnScanDone");
        scanner.OnScanError += (s, e) => Console.WriteLine("OnScanError " + e.errorCode + " " + e.additional);
        scanner.OnPageDoneDib += (s, e) =>
        {
            Console.WriteLine("OnPageDoneDib " + e.dib + " " + e.resolution);
            // The dib number stays valid only until FreeDib removes it from the component's table,
            // so the page is saved before it is freed.
            scanner.SaveTifFile(Path.Combine(output, "dib" + e.dib + ".tif"), e.dib, e.resolution, 100);
            scanner.FreeDib(e.dib);
        };

        Console.WriteLine("Scanners: " + scanner.GetCanonScanners());
        Console.WriteLine("SelectScannerByName: " + scanner.SelectScannerByName("Stand-in A4") + ", ScannerName: " + scanner.ScannerName);
        scanner.Resolution = 300;
        Console.WriteLine("ScanCreateDir: " + scanner.ScanCreateDir(output));
        scanner.ScanImage(2, output, "page", "jpg");
        string files = scanner.GetScanFiles();
        Console.WriteLine("GetScanFiles: " + files);
        // files joins the two page paths with '|', and the count 2 makes one PDF page from each of
        // them.
        Console.WriteLine("SaveFilesToPdf: " + scanner.SaveFilesToPdf(Path.Combine(output, "pages.pdf"), files, 2));
        Console.WriteLine("ScanToDib: " + scanner.ScanToDib(0));
        // ScanToDib(0) has fed every remaining sheet, so this batch finds none and raises only
        // OnScanError 2 0.
        scanner.ScanImage(0, output, "page", "jpg");
    }
}
