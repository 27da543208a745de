// TaldeTo stand-in: the report service, each report built from the transactions and batches kept.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace Hosts
{
    public partial class TaldeToHost
    {
        private const string TransactionNames = "gateid transactiondate transtype siteid approved cardtype cardnumber amount authcode voided proc_response"
            + " firstname lastname address city state zip country phone email clerkname po salestax salestaxtype tip clienttransref cashback surcharge";
        private const string BatchTransactionNames = "gateid transactiondate transtype siteid batchno approved cardtype cardnumber amount authcode voided"
            + " firstname lastname address city state zip country phone email clerkname po salestax salestaxtype tip clienttransref cashback";
        private const string BatchNames = "BatchDate MerchantID BatchNumber RecordCount Amount ResponseCode ResponseText";

        private string GetBatchHistory(IFormCollection form) =>
            Success("", Raw("Batches", string.Concat(ClosedBatches(form).Select(b => Record("BatchRecord", BatchValues(b), BatchNames)))));

        private string GetBatchSummary(IFormCollection form)
        {
            var closed = ClosedBatches(form);
            var members = transactions.Where(t => !t.Voided && closed.Any(b => b.Number == t.BatchNo)).ToList();
            return Success("", X("recordcount", members.Count.ToString()) + X("amount", Money(Net(members)))
                + Raw("batches", string.Concat(closed.Select(b => Record("BatchRecord", BatchValues(b), BatchNames)))));
        }

        /// <summary>
        /// Totals of the sales and credits that stand (approved, not voided); the stand-in has one
        /// bank, so metabankid and bankid select nothing.
        /// </summary>
        private string GetDailySummary(IFormCollection form)
        {
            Login(form);
            var inRange = Range(form);
            var settled = transactions.Where(t => t.Approved && !t.Voided && t.TransType != "auth" && inRange(t.Date)
                && (I(form, "siteid") == 0 || t.SiteId == I(form, "siteid")) && (I(form, "clientid") == 0 || t.ClientId == I(form, "clientid"))).ToList();
            string body = X("totaltransactions", settled.Count.ToString()) + X("salesamount", Money(settled.Where(t => t.TransType == "sale").Sum(t => t.Amount)))
                + X("creditamount", Money(settled.Where(t => t.TransType == "credit").Sum(t => t.Amount))) + X("netamount", Money(Net(settled)));
            foreach (string kind in "visa mastercard amex discover diners jcb pindebit paperchecks electronicchecks giftcards".Split(' '))
                body += X("net" + kind, Money(Net(settled.Where(t => t.CardType == kind.ToUpperInvariant()))));
            return Success("", body);
        }

        private string SearchTransactions(IFormCollection form)
        {
            Login(form);
            var inRange = Range(form);
            XElement search = ParseXml(F(form, "searchxml"), "searchxml");
            var found = Order(transactions.Where(t => inRange(t.Date) && Matches(search, t.Values(), t.CardNumber)), search, t => t.GateId).ToList();
            string body = X("recordcount", found.Count.ToString());
            if (F(form, "recordcountonly") != "true")
                body += Raw("Transactions", string.Concat(found.Take(I(form, "maxrecords") > 0 ? I(form, "maxrecords") : found.Count)
                    .Select(t => Record("Transaction", t.Values(), TransactionNames))));
            return Success("", body);
        }

        private string GetTransactionDetails(IFormCollection form)
        {
            Login(form);
            return Success("", Record("Transaction", Find(F(form, "gateid")).Values(), TransactionNames));
        }

        private string GetOpenAuths(IFormCollection form)
        {
            Login(form);
            var inRange = Range(form);
            var auths = transactions.Where(t => t.TransType == "auth" && t.Approved && !t.Voided && inRange(t.Date) && (I(form, "siteid") == 0 || t.SiteId == I(form, "siteid")));
            return Success("", Raw("openauthreport", string.Concat(auths.Select(t => Record("BatchTransaction", t.Values(), BatchTransactionNames)))));
        }

        private string GetClosedBatchTransactions(IFormCollection form)
        {
            Login(form);
            var batch = batches.FirstOrDefault(b => b.Number == I(form, "batchid") && b.Closed != null && (I(form, "siteid") == 0 || b.SiteId == I(form, "siteid")))
                ?? throw new TaldeToError("300", "No closed batch " + I(form, "batchid"));
            return Success("", Raw("closebatchreport", BatchTransactions(batch, BatchTransactionNames)));
        }

        /// <summary>
        /// The site's open batch, voided transactions included; this report names the clerk Clerk.
        /// </summary>
        private string GetOpenBatch(IFormCollection form)
        {
            Login(form);
            var batch = batches.FirstOrDefault(b => b.SiteId == I(form, "siteid") && b.Closed == null);
            return Success("", Raw("openbatchreport", batch == null ? "" : BatchTransactions(batch, BatchTransactionNames.Replace("clerkname", "Clerk"))));
        }

        private List<TaldeToBatch> ClosedBatches(IFormCollection form)
        {
            Login(form);
            var inRange = Range(form);
            return batches.Where(b => b.Closed != null && inRange(b.Closed.Value) && (I(form, "siteid") == 0 || b.SiteId == I(form, "siteid"))).ToList();
        }

        private string BatchTransactions(TaldeToBatch batch, string names) =>
            string.Concat(transactions.Where(t => t.BatchNo == batch.Number).Select(t => Record("BatchTransaction", t.Values(), names)));

        private Dictionary<string, string> BatchValues(TaldeToBatch batch)
        {
            var members = transactions.Where(t => t.BatchNo == batch.Number && !t.Voided).ToList();
            return new Dictionary<string, string>
            {
                ["BatchDate"] = batch.Closed?.ToString("MM/dd/yyyy HH:mm:ss", Inv), ["MerchantID"] = batch.SiteId.ToString(), ["BatchNumber"] = batch.Number.ToString(),
                ["RecordCount"] = members.Count.ToString(), ["Amount"] = Money(Net(members)), ["ResponseCode"] = "0", ["ResponseText"] = "Accepted",
            };
        }

        private static decimal Net(IEnumerable<TaldeToTransaction> settled) => settled.Sum(t => t.TransType == "credit" ? -t.Amount : t.Amount);

        private static string Money(decimal amount) => amount.ToString("0.00", Inv);

        private static string Raw(string name, string xml) => "<" + name + ">" + xml + "</" + name + ">";
    }
}
