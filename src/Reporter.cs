/*
 * Prints kiosk receipts by loading Stimulsoft report templates (.mrt files) from a folder, binding
 * one of the info objects to them and sending the rendered result to the configured printer. A
 * single StiReport instance is shared by every method. Each print step loads a template, registers
 * the data under a fixed name, renders and prints, always in that order. Some receipts print as
 * several separate segments, with the last one chosen by a response code. Others use one template
 * with two variants picked by that code.
 */
using Stimulsoft.Report;


namespace ir.melbeza.kiosk.Reporter
{
    public class Reporter
    {
        /// <summary>
        /// Shared by all methods, which call Load on it before every print, replacing the template
        /// used by the previous step.
        /// </summary>
        StiReport reportImp = new StiReport();
        /// <summary>
        /// Folder holding the templates. Paths are built as rootPath plus "\name.mrt", for example
        /// "Report Files\BalanceReport.mrt", so the value should not end with a backslash. Being
        /// relative, it resolves against the process's current directory, and it can be changed any
        /// time before a print method is called.
        /// </summary>
        public string rootPath;

        /// <summary>
        /// Uses a fixed default printer name; the other constructor takes the name as an argument.
        /// </summary>
        public Reporter()
        {
            rootPath = "Report Files";
            reportImp.PrinterSettings.PrinterName = "EPSON TM-T20 Receipt"; 
        }

        public Reporter(string printer)
        {
            rootPath = "Report Files";
            reportImp.PrinterSettings.PrinterName = printer; 
        }
        
        /// <summary>
        /// Prints a balance receipt as up to three separate print jobs: header, body, then a
        /// closing segment picked by responseCode. For "00", "55" or "51" the matching Segment3
        /// template follows. Any other code, null included, ends after the second segment.
        /// </summary>
        public void oldBalanceReport(BalanceInfo balance,string responseCode)
        {
            
            reportImp.Load(rootPath + @"\BalanceReport_Segment1_Header.mrt");
            reportImp.RegData("BalanceReport", balance);
            reportImp.Render();
            // The false argument prints without showing a print dialog, so no one needs to confirm
            // each job.
            reportImp.Print(false);

            reportImp.Load(rootPath + @"\BalanceReport_Segment2.mrt");
            reportImp.RegData("BalanceReport", balance);
            reportImp.Render();
            reportImp.Print(false);

            if (responseCode == "00")
            {
                reportImp.Load(rootPath + @"\BalanceReport_Segment3_00.mrt");
                reportImp.RegData("BalanceReport", balance);
                reportImp.Render();
                reportImp.Print(false);
            }
            else if (responseCode == "55")
            {
                reportImp.Load(rootPath + @"\BalanceReport_Segment3_55.mrt");
                reportImp.RegData("BalanceReport", balance);
                reportImp.Render();
                reportImp.Print(false);
            }
            else if (responseCode == "51")
            {
                reportImp.Load(rootPath + @"\BalanceReport_Segment3_51.mrt");
                reportImp.RegData("BalanceReport", balance);
                reportImp.Render();
                reportImp.Print(false);
            }

        }



        /// <summary>
        /// Single-template variant: only the exact string "0" selects BalanceReport.mrt. Every
        /// other value, including "00" and null, prints BalanceReport2.mrt.
        /// </summary>
        public void BalanceReport(BalanceInfo balance, string responseCode)
        {
            if (responseCode == "0")
            {
                reportImp.Load(rootPath + @"\BalanceReport.mrt");
                reportImp.RegData("BalanceReport", balance);
                reportImp.Render();
                reportImp.Print(false);
            }
            else
            {
                reportImp.Load(rootPath + @"\BalanceReport2.mrt");
                reportImp.RegData("BalanceReport", balance);
                reportImp.Render();
                reportImp.Print(false);
            }

        }


        /// <summary>
        /// Uses the same three-segment scheme as oldBalanceReport, with the SaleReport templates
        /// and the data name "SaleReport". A code other than "00", "55" or "51" prints the header
        /// and body only.
        /// </summary>
        public void SaleReport(SaleInfo sale, string responseCode)
        {

            reportImp.Load(rootPath + @"\SaleReport_Segment1_Header.mrt");
            reportImp.RegData("SaleReport", sale);
            reportImp.Render();
            reportImp.Print(false);

            reportImp.Load(rootPath + @"\SaleReport_Segment2.mrt");
            reportImp.RegData("SaleReport", sale);
            reportImp.Render();
            reportImp.Print(false);

            if (responseCode == "00") //بانک پرداخت موفق گزارش داده است
            {
                reportImp.Load(rootPath + @"\SaleReport_Segment3_00.mrt");
                reportImp.RegData("SaleReport", sale);
                reportImp.Render();
                reportImp.Print(false);
            }
            else if (responseCode == "55")
            {
                reportImp.Load(rootPath + @"\SaleReport_Segment3_55.mrt");
                reportImp.RegData("SaleReport", sale);
                reportImp.Render();
                reportImp.Print(false);
            }
            else if (responseCode == "51") //موجودی ناکافی
            {
                reportImp.Load(rootPath + @"\SaleReport_Segment3_51.mrt");
                reportImp.RegData("SaleReport", sale);
                reportImp.Render();
                reportImp.Print(false);
            }
        }
        /// <summary>
        /// Works like BalanceReport: only "0" prints SaleReport.mrt, and anything else prints
        /// SaleReport2.mrt.
        /// </summary>
        public void SaleReport2(SaleInfo sale, string responseCode)
        {
           

            if (responseCode == "0")
            {
                reportImp.Load(rootPath + @"\SaleReport.mrt");
                reportImp.RegData("SaleReport", sale);
                reportImp.Render();
                reportImp.Print(false);
            }
            else
            {
                reportImp.Load(rootPath + @"\SaleReport2.mrt");
                reportImp.RegData("SaleReport", sale);
                reportImp.Render();
                reportImp.Print(false);
            }

        }

        /// <summary>
        /// Voucher receipts have no response-code branch, so the header and body always print as
        /// two jobs.
        /// </summary>
        public void VoucherReport(VoucherInfo voucher)
        {

            reportImp.Load(rootPath + @"\VoucherReport_Segment1_Header.mrt");
            reportImp.RegData("VoucherReport", voucher);
            reportImp.Render();
            reportImp.Print(false);

            reportImp.Load(rootPath + @"\VoucherReport_Segment2.mrt");
            reportImp.RegData("VoucherReport", voucher);
            reportImp.Render();
            reportImp.Print(false);
        }

        /// <summary>
        /// Prints two segments, header then body, with no closing segment.
        /// </summary>
        public void oldBillPaymentReport(BillPaymentInfo billPayment)
        {

            reportImp.Load(rootPath + @"\BillPaymentReport_Segment1_Header.mrt");
            reportImp.RegData("BillPaymentReport", billPayment);
            reportImp.Render();
            reportImp.Print(false);

            reportImp.Load(rootPath + @"\BillPaymentReport_Segment2.mrt");
            reportImp.RegData("BillPaymentReport", billPayment);
            reportImp.Render();
            reportImp.Print(false);

            
        }
        /// <summary>
        /// Prints the whole bill-payment receipt from one template in a single job.
        /// </summary>
        public void BillPaymentReport(BillPaymentInfo billPayment)
        {
            reportImp.Load(rootPath + @"\BillPaymentReport.mrt");
            reportImp.RegData("BillPaymentReport", billPayment);
            reportImp.Render();
            reportImp.Print(false);
        }
    }
}
