/*
 * Collects the strings printed on a voucher receipt, which Reporter binds under the name
 * "VoucherReport". The first ten properties describe the merchant, card and transaction, and the
 * last three are the voucher amount, serial and password. Instances start empty and are filled
 * through the full constructor or SetFields. SetRecievedFieldsFromServer overwrites only the three
 * voucher values. Nothing checks lengths or digits, so values print exactly as supplied.
 */
namespace ir.melbeza.kiosk.Reporter
{
    public class VoucherInfo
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
        public string voucherRealAmount { get; set; }
        public string voucherSerial { get; set; }//شماره سریال ووچر 7 رقمی
        public string voucherPass { get; set; }//شماره رمز ووچر 5 رقمی

        /// <summary>
        /// Empty-string defaults keep the template from receiving null for any field not yet
        /// filled.
        /// </summary>
        public VoucherInfo()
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

            voucherRealAmount = "";
            voucherSerial = "";//شماره سریال ووچر 7 رقمی
            voucherPass = "";//شماره رمز ووچر 5 رقمی
        }
        /// <summary>
        /// Parameter order matches BillPaymentInfo, with merchantID fourth. All thirteen parameters
        /// are strings, so swapped arguments compile.
        /// </summary>
        public VoucherInfo(string _merchantName, string _merchantPhone, string _terminalID, string _merchantID,
            string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber,
            string _voucherRealAmount, string _voucherSerial, string _voucherPass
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

            voucherRealAmount = _voucherRealAmount;
            voucherSerial = _voucherSerial;//شماره سریال ووچر 7 رقمی
            voucherPass = _voucherPass;//شماره رمز ووچر 5 رقمی
        }

        /// <summary>
        /// Overwrites all thirteen properties in the constructor's order, so one instance can be
        /// refilled for another receipt.
        /// </summary>
        public void SetFields(string _merchantName, string _merchantPhone, string _terminalID, string _merchantID,
            string _cardID, string _bankName, string _traceNumber, string _date, string _time, string _referenceNumber,
            string _voucherRealAmount, string _voucherSerial, string _voucherPass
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

            voucherRealAmount = _voucherRealAmount;
            voucherSerial = _voucherSerial;//شماره سریال ووچر 7 رقمی
            voucherPass = _voucherPass;//شماره رمز ووچر 5 رقمی
        }



        /// <summary>
        /// Replaces the voucher amount, serial and password together, leaving the merchant and
        /// transaction fields as already set.
        /// </summary>
        public void SetRecievedFieldsFromServer(string _voucherRealAmount, string _voucherSerial, string _voucherPass)
        {
            voucherRealAmount = _voucherRealAmount;
            voucherSerial = _voucherSerial;//شماره سریال ووچر 7 رقمی
            voucherPass = _voucherPass;//شماره رمز ووچر 5 رقمی
        }
    }
}
