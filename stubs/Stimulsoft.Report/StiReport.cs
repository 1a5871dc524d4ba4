// A plain stand-in for Stimulsoft's report engine, which no registry here serves, and for the
// receipt printer. It holds only what Reporter calls: Load reads the Text of the text components
// of an .mrt template, Render binds each {Source.member} to the object registered under Source,
// and Print writes the receipt to standard output under a line that names the printer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Stimulsoft.Report
{
    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }
    }

    public class StiReport
    {
        List<string> texts = new List<string>();
        Dictionary<string, object> data = new Dictionary<string, object>();
        List<string> rendered = new List<string>();

        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        public void Load(string path)
        {
            texts = XDocument.Parse(File.ReadAllText(path)).Descendants()
                .Where(element => (string)element.Attribute("type") == "Text")
                .Select(element => (string)element.Element("Text") ?? "")
                .ToList();
        }

        public void RegData(string name, object value)
        {
            data[name] = value;
        }

        /// <summary>
        /// An expression whose source was never registered binds to nothing and prints empty.
        /// </summary>
        public void Render()
        {
            rendered = texts.Select(text => Regex.Replace(text, @"\{(\w+)\.(\w+)\}", match =>
            {
                object source;
                if (!data.TryGetValue(match.Groups[1].Value, out source))
                {
                    return "";
                }
                return Convert.ToString(source.GetType().GetProperty(match.Groups[2].Value)?.GetValue(source, null));
            })).ToList();
        }

        /// <summary>
        /// Each call is one print job.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            Console.WriteLine("[printer: " + PrinterSettings.PrinterName + "]");
            foreach (string line in rendered)
            {
                Console.WriteLine(line);
            }
        }
    }
}
