using System;
using System.IO;
using Xunit;

namespace ir.melbeza.kiosk.Reporter.Tests
{
    /// <summary>
    /// Runs each job through Reporter on the templates in Report Files beside the tests, and reads
    /// back what the stand-in printer wrote; one class, so no two tests share the console at once.
    /// </summary>
    public class ReporterTests
    {
        static string Print(Action<Reporter> job, Reporter reporter = null)
        {
            TextWriter console = Console.Out;
            StringWriter receipt = new StringWriter();
            Console.SetOut(receipt);
            try
            {
                job(reporter ?? new Reporter("Test Printer"));
            }
            finally
            {
                Console.SetOut(console);
            }
            return receipt.ToString();
        }

        static BalanceInfo Balance()
        {
            BalanceInfo balance = new BalanceInfo();
            balance.SetFields("فروشگاه نمونه", "021-88001122", "T-40017", "6037-99**-**12-3456", "ملی",
                "TR-5521", "1405/09/22", "18:30:05", "REF-778899", "", "M-300200");
            balance.SetRecievedFieldsFromServer("1,250,000");
            return balance;
        }

        [Fact]
        public void ReportWithoutTemplatesThrowsAndPrintsNothing()
        {
            Reporter reporter = new Reporter("Test Printer");
            reporter.rootPath = Path.GetTempPath();
            string receipt = "";
            Assert.Throws<FileNotFoundException>(() => receipt = Print(r => r.BalanceReport(Balance(), "0"), reporter));
            Assert.Equal("", receipt);
        }
    }
}
