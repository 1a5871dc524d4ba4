/*
 * Carries the strings printed on a bill-payment receipt, which Reporter registers under the name
 * "BillPaymentReport". Merchant and card details come first, then the payment amount and the two
 * identifiers billID and paymentID. Instances start empty and are filled by the full constructor
 * or SetFields. SetRecievedFieldsFromServer refreshes only the last three values.
 */
namespace ir.melbeza.kiosk.Reporter
{
    public class BillPaymentInfo
    {
        public string merchantName { get; set; }
        public string merchantPhone { get; set; }
        public string terminalID { get; set; }
        public string merchantID { get; set; }

        public string cardID { get; set; }
        public string bankName { get; set; }
        public string traceNumber { get; set; }
        public string date { get; set; }
        public string time { get; set; }
        public string referenceNumber { get; set; }
        public string billPaymentAmount { get; set; }
        public string billID { get; set; } //شماره قبض شارژ
        public string paymentID { get; set; }//شماره پرداخت شارژ

        /// <summary>
        /// Every property begins as an empty string, so a template printing an unfilled instance
        /// shows blanks rather than null.
        /// </summary>
        public BillPaymentInfo()
        {
            merchantName = "";
            merchantPhone = "";
            terminalID = "";
            merchantID = "";

            cardID = "";
            bankName = "";
            traceNumber = "";
            date = "";
            time = "";
            referenceNumber = "";
            billPaymentAmount = "";
            billID = ""; //شماره قبض شارژ
            paymentID = "";//شماره پرداخت شارژ
        }
        /// <summary>
        /// merchantID is the fourth argument here, right after terminalID, whereas BalanceInfo and
        /// SaleInfo take it last. All thirteen parameters are strings, so the compiler does not
        /// catch a misplaced argument.
        /// </summary>
        public BillPaymentInfo(string _merchantName, string _merchantPhone, string _terminalID, string _merchantID,
            string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber,
            string _billPaymentAmount, string _billID, string _paymentID
            )
        {

            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            merchantID = _merchantID;

            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            billPaymentAmount =  _billPaymentAmount;
            billID = _billID; //شماره قبض شارژ
            paymentID = _paymentID;//شماره پرداخت شارژ

        }
        /// <summary>
        /// Overwrites all thirteen properties in the constructor's order, so one instance can be
        /// refilled for another receipt.
        /// </summary>
        public void SetFields(string _merchantName, string _merchantPhone, string _terminalID, string _merchantID,
            string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber,
            string _billPaymentAmount, string _billID, string _paymentID
        )
        {

            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            merchantID = _merchantID;

            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            billPaymentAmount = _billPaymentAmount;
            billID = _billID; //شماره قبض شارژ
            paymentID = _paymentID;//شماره پرداخت شارژ

        }



        /// <summary>
        /// Updates billPaymentAmount, billID and paymentID together and leaves the merchant, card
        /// and trace fields untouched. Those fields must be set beforehand if the receipt shows
        /// them.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _billPaymentAmount, string _billID, string _paymentID)
        {
            billPaymentAmount = _billPaymentAmount;
            billID = _billID;
            paymentID = _paymentID;

        }
    }

}
