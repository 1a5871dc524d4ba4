/*
 * Runs the receipt flow end to end. It reads two optional arguments, fills a balance, sale,
 * voucher and bill-payment object, and passes each one to the Reporter methods in a fixed order.
 * Each object is filled in two steps: SetFields first, with the terminal's side, then
 * SetRecievedFieldsFromServer with the server's reply. Only the balance and sale methods take the
 * response code; the voucher and bill methods are called without one.
 */
using System;
using System.Text;

namespace ir.melbeza.kiosk.Reporter.Example
{
    /// <summary>
    /// The library's example: fills each receipt as a kiosk would and prints it through every
    /// Reporter method. Arguments: the response code (default "00"), then the printer's name.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // UTF8Encoding(false) emits no byte order mark, and UTF-8 output lets the Persian text
            // on the receipts reach the console intact.
            Console.OutputEncoding = new UTF8Encoding(false);
            string responseCode = args.Length > 0 ? args[0] : "00";
            // The printer name is the second argument, so it is only picked up when a response
            // code is also given. For example, "51 Front" gives code "51" and a Reporter for
            // printer "Front".
            Reporter reporter = args.Length > 1 ? new Reporter(args[1]) : new Reporter();

            // The terminal's side first; the values that the server answers with come after.
            BalanceInfo balance = new BalanceInfo();
            // Balance and sale take eleven values with "300200" last, while voucher and bill take
            // thirteen with it fourth, so each value must follow its own type's SetFields order.
            balance.SetFields("فروشگاه نمونه", "021-88001122", "40017", "6037-99**-**12-3456", "بانک ملی",
                "005521", "1405/09/22", "18:30:05", "778899001122", "", "300200");
            balance.SetRecievedFieldsFromServer("12,500,000 ریال");

            SaleInfo sale = new SaleInfo();
            sale.SetFields("فروشگاه نمونه", "021-88001122", "40017", "6037-99**-**12-3456", "بانک ملی",
                "005522", "1405/09/22", "18:31:10", "778899001123", "", "300200");
            sale.SetRecievedFieldsFromServer("480,000 ریال");

            VoucherInfo voucher = new VoucherInfo();
            voucher.SetFields("فروشگاه نمونه", "021-88001122", "40017", "300200", "6037-99**-**12-3456",
                "بانک ملی", "005523", "1405/09/22", "18:32:40", "778899001124", "", "", "");
            voucher.SetRecievedFieldsFromServer("200,000 ریال", "7654321", "54321");

            BillPaymentInfo bill = new BillPaymentInfo();
            bill.SetFields("فروشگاه نمونه", "021-88001122", "40017", "300200", "6037-99**-**12-3456",
                "بانک ملی", "005524", "1405/09/22", "18:34:02", "778899001125", "", "", "");
            bill.SetRecievedFieldsFromServer("95,000 ریال", "1234567890123", "76543");

            reporter.oldBalanceReport(balance, responseCode);
            reporter.BalanceReport(balance, responseCode);
            reporter.SaleReport(sale, responseCode);
            reporter.SaleReport2(sale, responseCode);
            reporter.VoucherReport(voucher);
            reporter.oldBillPaymentReport(bill);
            reporter.BillPaymentReport(bill);
        }
    }
}
