// TaldeTo stand-in: the transaction service (sale, auth, void, credit) with its approval rule, and batch closing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace Hosts
{
    public partial class TaldeToHost
    {
        /// <summary>
        /// Sales and authorizations over this amount are declined.
        /// </summary>
        public const decimal Limit = 1000m;

        private readonly List<TaldeToTransaction> transactions = new List<TaldeToTransaction>();
        private readonly List<TaldeToBatch> batches = new List<TaldeToBatch>();
        private int lastGateId = 1000;

        // The request's detail elements, as "request name:report name" where the two differ.
        private static readonly string[] DetailNames = ("first_name:firstname last_name:lastname address city state zip country phone email"
            + " clerkname po salestax salestaxtype gratuity:tip cashback surcharge client_transref:clienttransref").Split(' ');

        private string ProcessTransaction(IFormCollection form)
        {
            Login(form);
            XElement request = ParseXml(F(form, "XMLData"), "XMLData");
            string Get(string name) => ((string)request.Element(name) ?? "").Trim();
            string transtype = Get("transtype").ToLowerInvariant();
            if (transtype == "void" || transtype == "credit")
                return Adjust(transtype, Find(Get("gateid")), Get("amount"));
            if (transtype != "sale" && transtype != "auth")
                throw new TaldeToError("200", "Invalid transtype: " + transtype);
            var t = new TaldeToTransaction
            {
                TransType = transtype, Amount = Amount(Get("amount")), CardNumber = Get("cardnumber"), ExpMonth = Get("expmonth"), ExpYear = Get("expyear"),
                SiteId = int.TryParse(Get("siteid"), out int site) ? site : 0, ClientId = int.TryParse(Get("clientid"), out int client) ? client : 0,
            };
            if (t.CardNumber == "" && Get("processor_token") != "")
            {
                var card = transactions.FirstOrDefault(x => x.Token == Get("processor_token")) ?? throw new TaldeToError("300", "Unknown processor_token");
                (t.CardNumber, t.ExpMonth, t.ExpYear) = (card.CardNumber, card.ExpMonth, card.ExpYear);
            }
            foreach (string[] names in DetailNames.Select(pair => pair.Split(':')))
            {
                if (Get(names[0]) != "")
                    t.Details[names[^1]] = Get(names[0]);
            }
            return TransactionReply(Charge(t));
        }

        /// <summary>
        /// The approval rule: a card number that fails the Luhn check, or a bad expiry date, is an
        /// error; an expired card or an amount over Limit is declined; the rest is approved.
        /// </summary>
        private TaldeToTransaction Charge(TaldeToTransaction t)
        {
            string number = t.CardNumber;
            if (number.Length < 12 || !number.All(char.IsDigit)
                || number.Reverse().Select((c, i) => (c - '0') * (i % 2 + 1)).Sum(d => d > 9 ? d - 9 : d) % 10 != 0)
                throw new TaldeToError("200", "Invalid card number");
            if (!int.TryParse(t.ExpMonth, out int month) || !int.TryParse(t.ExpYear, out int year) || month < 1 || month > 12 || year < 0 || year > 9000)
                throw new TaldeToError("200", "Invalid expiry date");
            DateTime expires = new DateTime(year < 100 ? 2000 + year : Math.Max(year, 1), month, 1).AddMonths(1);
            t.Reason = expires <= DateTime.Today ? "Expired card" : t.Amount > Limit ? "Over limit" : "";
            t.Approved = t.Reason == "";
            return Store(t);
        }

        /// <summary>
        /// Voids a transaction of a batch still open, or credits a sale up to what is left of it.
        /// </summary>
        private string Adjust(string transtype, TaldeToTransaction original, string amount)
        {
            if (!original.Approved || original.Voided)
                throw new TaldeToError("400", "Transaction " + original.GateId + " is declined or voided");
            if (transtype == "void")
            {
                if (batches.Any(b => b.Number == original.BatchNo && b.Closed != null))
                    throw new TaldeToError("400", "The batch of transaction " + original.GateId + " is closed: credit it instead");
                original.Voided = true;
                return TransactionReply(original);
            }
            if (original.TransType != "sale")
                throw new TaldeToError("400", "Only a sale can be credited");
            decimal left = original.Amount - transactions.Where(x => x.Original == original.GateId && !x.Voided).Sum(x => x.Amount);
            TaldeToTransaction credit = original.Copy();
            (credit.TransType, credit.Original, credit.Amount) = ("credit", original.GateId, amount == "" ? left : Amount(amount));
            if (left <= 0 || credit.Amount > left)
                throw new TaldeToError("400", "The credit exceeds the " + left.ToString("0.00", Inv) + " left of the sale");
            return TransactionReply(Store(credit));
        }

        private TaldeToTransaction Find(string gateid) =>
            transactions.FirstOrDefault(t => t.GateId.ToString() == gateid) ?? throw new TaldeToError("300", "No transaction with gateid " + gateid);

        /// <summary>
        /// Numbers and keeps a transaction; an approved one gets an authcode and a token, and
        /// unless it is an authorization joins its site's open batch.
        /// </summary>
        private TaldeToTransaction Store(TaldeToTransaction t)
        {
            (t.GateId, t.Date, t.BatchNo, t.AuthCode, t.Token) = (++lastGateId, DateTime.Now, 0, "", "");
            if (t.Approved)
                (t.AuthCode, t.Token) = ((lastGateId * 7919 % 1000000).ToString("D6"), "TK" + lastGateId);
            if (t.Approved && t.TransType != "auth")
            {
                var batch = batches.FirstOrDefault(b => b.SiteId == t.SiteId && b.Closed == null);
                if (batch == null)
                    batches.Add(batch = new TaldeToBatch { Number = batches.Count + 1, SiteId = t.SiteId });
                t.BatchNo = batch.Number;
            }
            transactions.Add(t);
            return t;
        }

        private static string TransactionReply(TaldeToTransaction t) =>
            Success(t.Approved ? t.AuthCode : "Declined: " + t.Reason,
                Fields(t.Values(), "authcode approved gateid firstname lastname cardtype last4 expmonth expyear processor_token approvedamt"));

        private string CloseBatch(IFormCollection form)
        {
            Login(form);
            string number = F(form, "batchnumber");
            var batch = batches.FirstOrDefault(b => b.SiteId == I(form, "siteid") && b.Closed == null && (number == "" || b.Number.ToString() == number))
                ?? throw new TaldeToError("300", "No open batch " + number + " for site " + I(form, "siteid"));
            batch.Closed = DateTime.Now;
            return Success("Batch " + batch.Number + " closed", X("datablock", batch.Number.ToString()));
        }
    }
}
