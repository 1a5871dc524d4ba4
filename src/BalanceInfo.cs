/*
 * Holds the preformatted strings printed on a balance-inquiry receipt, which Reporter binds to the
 * report engine under the name "BalanceReport". An instance can be built empty and filled later,
 * or built complete. SetFields refills every property, and SetRecievedFieldsFromServer replaces
 * only amount. Amounts, dates and times stay plain strings, so nothing is parsed or formatted
 * here.
 */
namespace ir.melbeza.kiosk.Reporter
{
    public class BalanceInfo
    {
        public string merchantName { get; set; }
        public string merchantPhone { get; set; }
        public string terminalID { get; set; }
        public string cardID { get; set; }
        public string bankName { get; set; }
        public string traceNumber { get; set; }
        public string date { get; set; }
        public string time { get; set; }
        public string referenceNumber { get; set; }//شماره مرجع (ارجاع)
        public string amount { get; set; }//مبلغ موجودي

        public string merchantID { get; set; }

        /// <summary>
        /// Starts every property as an empty string, so a partly filled receipt never hands null to
        /// the template.
        /// </summary>
        public BalanceInfo()
        {
            merchantName = "";
            merchantPhone = "";
            terminalID = "";
            cardID = "";
            bankName = "";
            traceNumber = "";
            date = "";
            time = "";
            referenceNumber = "";//شماره مرجع (ارجاع)
            amount = ""; //مبلغ موجودي

            merchantID = "";
        }
        /// <summary>
        /// merchantID is the last parameter here but the fourth in BillPaymentInfo and VoucherInfo.
        /// Every argument is a string, so a swapped position still compiles. Values, null included,
        /// are stored as given.
        /// </summary>
        public BalanceInfo(string _merchantName, string _merchantPhone, string _terminalID,
            string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber,
            string _amount, 
            string _merchantID
            )
        {
            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            amount = _amount;

            merchantID = _merchantID;
        }

        /// <summary>
        /// Makes the same assignments as the full constructor, so one instance can be reused; every
        /// property is overwritten.
        /// </summary>
        public void SetFields(string _merchantName, string _merchantPhone, string _terminalID,
            string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber,
            string _amount,
            string _merchantID
            )
        {
            merchantName = _merchantName;
            merchantPhone = _merchantPhone;
            terminalID = _terminalID;
            cardID = _cardID;
            bankName = _bankName;
            traceNumber = _traceNumber;
            date = _date;
            time = _time;
            referenceNumber = _referenceNumber;
            amount = _amount;

            merchantID = _merchantID;
        }

        /// <summary>
        /// Changes amount alone, so fields set earlier keep their values.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _amount)
        {
            amount = _amount;
        }
    }
}
