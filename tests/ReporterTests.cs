/*
 * Checks what each Reporter method prints by sending Console.Out into a StringWriter for the
 * length of one job and reading the text back. Builder methods fill the four receipt kinds with
 * the shared Terminal values plus a server reply. AssertPrints checks the receipt's content, and
 * Jobs counts printer header lines to learn how many print jobs a method issued. The response-code
 * tests show which codes pick the success text, the failure text, or a separate result segment.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ir.melbeza.kiosk.Reporter.Tests
{
    /// <summary>
    /// Runs each job through Reporter on the templates in Report Files beside the tests, and reads
    /// back what the stand-in printer wrote; one class, so no two tests share the console at once.
    /// </summary>
    public class ReporterTests
    {
        /// <summary>
        /// StiReport.Print writes this header once per job for a Reporter named "Test Printer". It
        /// is how jobs are counted and where every receipt must begin.
        /// </summary>
        const string Printer = "[printer: Test Printer]";

        /// <summary>
        /// AssertPrints checks each of these only as a substring, so their order here need not
        /// match the SetFields order below.
        /// </summary>
        static readonly string[] Terminal = { "فروشگاه نمونه", "021-88001122", "T-40017", "M-300200",
            "6037-99**-**12-3456", "ملی", "TR-5521", "1405/09/22", "18:30:05", "REF-778899" };

        /// <summary>
        /// Passing a reporter lets a test change it first, as with rootPath below; otherwise each
        /// call gets a fresh Reporter for "Test Printer".
        /// </summary>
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
                // Restoring in finally means a job that throws cannot leave later tests writing
                // into this StringWriter.
                Console.SetOut(console);
            }
            return receipt.ToString();
        }

        static int Jobs(string receipt)
        {
            // Escape is required because the brackets in the header would otherwise form a regex
            // character class. A receipt with two headers gives 2.
            return Regex.Matches(receipt, Regex.Escape(Printer)).Count;
        }

        /// <summary>
        /// Checks that the receipt starts under the printer's name and holds the terminal's fields
        /// and the values given.
        /// </summary>
        static void AssertPrints(string receipt, params string[] values)
        {
            Assert.StartsWith(Printer, receipt);
            // With no extra values, only the Terminal fields are checked.
            foreach (string value in Terminal.Concat(values))
            {
                Assert.Contains(value, receipt);
            }
        }

        // Each receipt is filled as a kiosk fills it: SetFields on the terminal's side, then the
        // server's reply, which has to print beside the fields set before it.
        static BalanceInfo Balance()
        {
            BalanceInfo balance = new BalanceInfo();
            balance.SetFields("فروشگاه نمونه", "021-88001122", "T-40017", "6037-99**-**12-3456", "ملی",
                "TR-5521", "1405/09/22", "18:30:05", "REF-778899", "", "M-300200");
            balance.SetRecievedFieldsFromServer("1,250,000");
            return balance;
        }

        static SaleInfo Sale()
        {
            SaleInfo sale = new SaleInfo();
            sale.SetFields("فروشگاه نمونه", "021-88001122", "T-40017", "6037-99**-**12-3456", "ملی",
                "TR-5521", "1405/09/22", "18:30:05", "REF-778899", "", "M-300200");
            sale.SetRecievedFieldsFromServer("480,000");
            return sale;
        }

        static VoucherInfo Voucher()
        {
            VoucherInfo voucher = new VoucherInfo();
            voucher.SetFields("فروشگاه نمونه", "021-88001122", "T-40017", "M-300200", "6037-99**-**12-3456",
                "ملی", "TR-5521", "1405/09/22", "18:30:05", "REF-778899", "", "", "");
            voucher.SetRecievedFieldsFromServer("200,000", "7654321", "54321");
            return voucher;
        }

        static BillPaymentInfo Bill()
        {
            BillPaymentInfo bill = new BillPaymentInfo();
            bill.SetFields("فروشگاه نمونه", "021-88001122", "T-40017", "M-300200", "6037-99**-**12-3456",
                "ملی", "TR-5521", "1405/09/22", "18:30:05", "REF-778899", "", "", "");
            bill.SetRecievedFieldsFromServer("95,000", "BILL-1234567", "PAY-76543");
            return bill;
        }

        [Fact]
        public void ReportWithoutTemplatesThrowsAndPrintsNothing()
        {
            Reporter reporter = new Reporter("Test Printer");
            reporter.rootPath = Path.GetTempPath();
            // Assert.Throws runs inside the job, so Print returns normally. The empty receipt then
            // shows the exception came before any header was written.
            string receipt = Print(r => Assert.Throws<FileNotFoundException>(() => r.BalanceReport(Balance(), "0")), reporter);
            Assert.Equal("", receipt);
        }

        [Fact]
        public void BalanceReportPrintsBalance()
        {
            string receipt = Print(r => r.BalanceReport(Balance(), "0"));
            AssertPrints(receipt, "1,250,000", "تراکنش موفق");
            // A "0" balance receipt comes out as a single job.
            Assert.Equal(1, Jobs(receipt));
        }

        [Fact]
        public void OldBalanceReportPrintsBalance()
        {
            AssertPrints(Print(r => r.oldBalanceReport(Balance(), "00")), "1,250,000");
        }

        [Fact]
        public void SaleReportPrintsSale()
        {
            AssertPrints(Print(r => r.SaleReport(Sale(), "00")), "480,000");
        }

        [Fact]
        public void SaleReport2PrintsSale()
        {
            AssertPrints(Print(r => r.SaleReport2(Sale(), "0")), "480,000", "تراکنش موفق");
        }

        [Fact]
        public void VoucherReportPrintsVoucher()
        {
            string receipt = Print(r => r.VoucherReport(Voucher()));
            AssertPrints(receipt, "200,000", "7654321", "54321");
            // The voucher receipt is written as two jobs, so two header lines appear.
            Assert.Equal(2, Jobs(receipt));
        }

        [Fact]
        public void BillPaymentReportPrintsBill()
        {
            AssertPrints(Print(r => r.BillPaymentReport(Bill())), "95,000", "BILL-1234567", "PAY-76543");
        }

        [Fact]
        public void OldBillPaymentReportPrintsBill()
        {
            string receipt = Print(r => r.oldBillPaymentReport(Bill()));
            AssertPrints(receipt, "95,000", "BILL-1234567", "PAY-76543");
            Assert.Equal(2, Jobs(receipt));
        }

        /// <summary>
        /// Only "0" picks the success layout; "00" prints the failure one, without the amount.
        /// </summary>
        [Fact]
        public void OneTemplateLayoutsFailOnAnyCodeButZero()
        {
            foreach (string receipt in new[] { Print(r => r.BalanceReport(Balance(), "00")),
                Print(r => r.SaleReport2(Sale(), "00")) })
            {
                AssertPrints(receipt, "تراکنش ناموفق");
                Assert.DoesNotContain("تراکنش موفق", receipt);
                // Every amount used here ends in ",000", so this check fails if any amount reaches
                // a failure receipt.
                Assert.DoesNotContain(",000", receipt);
                Assert.Equal(1, Jobs(receipt));
            }
        }

        /// <summary>
        /// The result segment prints last, as a third job; an unknown code prints none.
        /// </summary>
        [Theory]
        [InlineData("00", "تراکنش موفق")]
        [InlineData("55", "رمز کارت اشتباه است")]
        [InlineData("51", "موجودی ناکافی")]
        [InlineData("99", null)]
        public void SegmentedLayoutsPrintTheResultOfTheCode(string responseCode, string result)
        {
            // The old balance layout and SaleReport share the same rule. There are two jobs for an
            // unknown code like "99", and three when the code has a result text.
            foreach (string receipt in new[] { Print(r => r.oldBalanceReport(Balance(), responseCode)),
                Print(r => r.SaleReport(Sale(), responseCode)) })
            {
                AssertPrints(receipt);
                Assert.Equal(result == null ? 2 : 3, Jobs(receipt));
                if (result != null)
                {
                    // Print writes each rendered line with WriteLine, so the result text must be
                    // the very last line, followed by the newline.
                    Assert.EndsWith(result + Environment.NewLine, receipt);
                }
            }
        }
    }
}
