/*
 * Holds the preformatted strings of a sale receipt, which Reporter binds under the name
 * "SaleReport". Its properties and constructor order match BalanceInfo, with merchantID last.
 * SetRecievedFieldsFromServer later replaces only amount and leaves every other field as set.
 */
namespace ir.melbeza.kiosk.Reporter
{
    public class SaleInfo
    {
        public string merchantName { get; set; }
        public string merchantPhone { get; set; }
        public string terminalID { get; set; }
        public string cardID { get; set; }
        public string bankName { get; set; }
        public string traceNumber { get; set; }
        public string date { get; set; }
        public string time { get; set; }
        public string referenceNumber { get; set; }
        public string amount { get; set; }

        public string merchantID { get; set; }

        /// <summary>
        /// Every field defaults to a blank string, so unset fields print empty instead of null.
        /// </summary>
        public SaleInfo()
        {
            merchantName = "";
            merchantPhone = "";
            terminalID = "";
            cardID = "";
            bankName = "";
            traceNumber = "";
            date = "";
            time = "";
            referenceNumber = "";
            amount = "";

            merchantID = "";
        }
        /// <summary>
        /// Copies the eleven string arguments as given, with no checks and with merchantID at the
        /// end. A swapped argument still compiles, because every parameter has the same type.
        /// </summary>
        public SaleInfo(string _merchantName, string _merchantPhone, string _terminalID,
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
        /// Refills every property, so one instance can be reused across transactions.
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
        /// Touches amount only; the merchant and card fields keep their earlier values.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _amount)
        {
            amount = _amount;
        }
    }
}
