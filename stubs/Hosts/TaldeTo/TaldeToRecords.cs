// What the TaldeTo stand-in keeps: transactions, batches and hosted payment sessions, and the values its replies show of each.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Hosts
{
    internal sealed class TaldeToTransaction
    {
        public int GateId, SiteId, ClientId, BatchNo, Original;
        public string TransType = "", CardNumber = "", ExpMonth = "", ExpYear = "", AuthCode = "", Reason = "", Token = "";
        public decimal Amount;
        public bool Approved, Voided;
        public DateTime Date;
        /// <summary>
        /// The request's cardholder and order details, under the names the reports use.
        /// </summary>
        public Dictionary<string, string> Details = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string CardType =>
            CardNumber.StartsWith("4") ? "VISA" : CardNumber.StartsWith("34") || CardNumber.StartsWith("37") ? "AMEX"
            : CardNumber.StartsWith("35") ? "JCB" : CardNumber.StartsWith("30") || CardNumber.StartsWith("36") || CardNumber.StartsWith("38") ? "DINERS"
            : CardNumber.StartsWith("2") || CardNumber.StartsWith("5") ? "MASTERCARD" : CardNumber.StartsWith("6") ? "DISCOVER" : "OTHER";

        public string Last4 => CardNumber.Length > 4 ? CardNumber.Substring(CardNumber.Length - 4) : CardNumber;

        public TaldeToTransaction Copy() => (TaldeToTransaction)MemberwiseClone();

        public Dictionary<string, string> Values()
        {
            var values = new Dictionary<string, string>(Details, StringComparer.OrdinalIgnoreCase)
            {
                ["gateid"] = GateId.ToString(), ["transactiondate"] = Date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                ["transtype"] = TransType, ["siteid"] = SiteId.ToString(), ["clientid"] = ClientId.ToString(),
                ["batchno"] = BatchNo == 0 ? "" : BatchNo.ToString(), ["approved"] = Approved ? "Y" : "N", ["cardtype"] = CardType,
                ["cardnumber"] = new string('X', CardNumber.Length - Last4.Length) + Last4, ["last4"] = Last4,
                ["expmonth"] = ExpMonth, ["expyear"] = ExpYear, ["amount"] = Amount.ToString("0.00", CultureInfo.InvariantCulture),
                ["authcode"] = AuthCode, ["voided"] = Voided ? "Y" : "N", ["proc_response"] = Approved ? "APPROVED" : Reason,
                ["processor_token"] = Token, ["approvedamt"] = Approved ? Amount.ToString("0.00", CultureInfo.InvariantCulture) : "",
            };
            values["Clerk"] = values.GetValueOrDefault("clerkname", "");
            return values;
        }
    }

    internal sealed class TaldeToBatch
    {
        public int Number, SiteId;
        public DateTime? Closed;
    }

    internal sealed class TaldeToSession
    {
        public string Id = Guid.NewGuid().ToString("N"), FormName = "", TransType = "", DeclineStr = "";
        public int Number, ClientId, SiteId, PriceId, DeclineCount;
        public decimal Amount;
        public bool Cancelled;
        public DateTime Date = DateTime.Now;
        public Dictionary<string, string> UserFields = new Dictionary<string, string>();
        /// <summary>
        /// The approved charge made on the payment page; the session is completed once it is set.
        /// </summary>
        public TaldeToTransaction Payment;

        public Dictionary<string, string> Values()
        {
            var card = Payment ?? new TaldeToTransaction();
            string completed = (Payment != null).ToString().ToLowerInvariant();
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["sessionid"] = Id, ["date"] = Date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), ["formname"] = FormName,
                ["clientid"] = ClientId.ToString(), ["siteid"] = SiteId.ToString(), ["priceid"] = PriceId.ToString(),
                ["transtype"] = TransType, ["amount"] = Amount.ToString("0.00", CultureInfo.InvariantCulture),
                ["completed"] = completed, ["approved"] = completed, ["cancelled"] = Cancelled.ToString().ToLowerInvariant(),
                ["declinecount"] = DeclineCount.ToString(), ["decline_count"] = DeclineCount.ToString(), ["declinestr"] = DeclineStr, ["reason"] = DeclineStr,
                ["gateid"] = Payment == null ? "" : card.GateId.ToString(), ["approvedamt"] = Payment == null ? "" : card.Values()["amount"],
                ["tip"] = Payment == null ? "" : card.Details.GetValueOrDefault("tip", "0.00"),
                ["bal"] = Payment == null ? "" : (Amount - card.Amount).ToString("0.00", CultureInfo.InvariantCulture),
                ["authcode"] = card.AuthCode, ["cardtype"] = Payment == null ? "" : card.CardType,
                ["first6"] = card.CardNumber.Length >= 6 ? card.CardNumber.Substring(0, 6) : "", ["last4"] = card.Last4,
                ["expmonth"] = card.ExpMonth, ["expyear"] = card.ExpYear, ["processor_token"] = card.Token, ["processortoken"] = card.Token,
            };
        }
    }
}
