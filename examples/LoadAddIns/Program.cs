// Example: does Office's part for the three ribbon add-ins and no more. For each, it opens a
// document in the Office stand-in, creates the add-in object on that Application as Office would,
// and raises Load on the ribbon the add-in creates. Each add-in's exception is printed.
using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace LoadAddIns
{
    internal static class Program
    {
        private static void Main()
        {
            string folder = Path.Combine(Path.GetTempPath(), "LoadAddIns");
            Directory.CreateDirectory(folder);

            Load("Excel, 006_GardeRa", () =>
            {
                var excel = new Microsoft.Office.Interop.Excel.Application();
                excel.Workbooks.Open(NewFile(folder, "Book.xlsx"), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                return new GardeRa.ThisAddIn(excel).CreateRibbon();
            });
            Load("PowerPoint, 007_TelviLix", () =>
            {
                var powerPoint = new Microsoft.Office.Interop.PowerPoint.Application();
                powerPoint.Presentations.Open(NewFile(folder, "Presentation.pptx"), MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoTrue);
                return new PowerPointAddIn.ThisAddIn(powerPoint).CreateRibbon();
            });
            Load("Word, 009_MELLARAWordAddIn", () =>
            {
                var word = new Microsoft.Office.Interop.Word.Application();
                object file = NewFile(folder, "Document.docx"), none = null;
                word.Documents.Open(ref file, ref none, ref none, ref none, ref none, ref none, ref none, ref none,
                    ref none, ref none, ref none, ref none, ref none, ref none, ref none, ref none);
                return new MELLARAWordAddIn.ThisAddIn(word).CreateRibbon();
            });
        }

        private static string NewFile(string folder, string name)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, name);
            return path;
        }

        private static void Load(string addIn, Func<OfficeRibbon> createRibbon)
        {
            Console.WriteLine(addIn + ":");
            try
            {
                createRibbon().PerformLoad();
                Console.WriteLine("  ribbon loaded");
            }
            catch (Exception e)
            {
                for (Exception ex = e; ex != null; ex = ex.InnerException)
                    Console.WriteLine("  " + ex.GetType().FullName + ": " + ex.Message);
                foreach (string frame in e.StackTrace.Split('\n').Take(2))
                    Console.WriteLine("  " + frame.Trim());
            }
        }
    }
}
