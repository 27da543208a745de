/*
 * Checks the TaldeTo report calls against sales made in the same test on a new site ID, so each
 * site holds only these records. The first test makes two sales, closes the batch, then adds an
 * open sale and an auth, and reads each report to see which of these it counts. The other tests
 * cover the search filters and a refused or failing request. Gateway supplies the credentials, the
 * URL and the Sale helper through the static using.
 */
using System;
using System.Linq;
using TaldeTo;
using Xunit;
using static Enterprise.Tests.TaldeTo.Gateway;

namespace Enterprise.Tests.TaldeTo
{
    public class ReportsTests
    {
        [Fact]
        public void Each_report_is_built_from_the_transactions_made()
        {
            int site = NewSite();
            // Reports take dates as strings with a two-digit year, and a from and to of today both
            // cover every record made here.
            string today = DateTime.Today.ToString("MM/dd/yy");
            var transact = new Transact(Url, Url);
            var reports = new Reports(Url, Url);
            var first = Sale(transact, site, "10.00");
            var second = Sale(transact, site, "5.50", card: "5555555555554444");
            // The closed batch's number comes back in datablock, and the batch holds the first two
            // sales.
            string batch = transact.CloseBatch(new Transact.CloseBatchRequest(Username, Password, site, "")).datablock;
            var open = Sale(transact, site, "7.25");
            // A sale with transtype auth, which the reports below count apart from the sales.
            var auth = Sale(transact, site, "3.00", "auth");

            var history = Assert.Single(reports.GetBatchHistory(new Reports.GetBatchHistoryRequest(Username, Password, site, today, today)).batches);
            // 15.50 is 10.00 + 5.50, the two sales in the closed batch.
            Assert.Equal((batch, "2", "15.50"), (history.batchnumber, history.recordcount, history.amount));
            var summary = reports.GetBatchSummary(new Reports.GetBatchSummaryRequest(Username, Password, site, today, today));
            Assert.Equal(("2", "15.50"), (summary.recordcount, summary.amount));
            var daily = reports.GetDailySummary(new Reports.GetDailySummaryRequest(Username, Password, 0, 0, 0, site, today, today));
            // Worked numbers: 3 transactions and 22.75 = 10.00 + 5.50 + 7.25, with the auth left
            // out. netvisa is 17.25 = 10.00 + 7.25 on the default card, and netmastercard is 5.50
            // on the other card.
            Assert.Equal(("3", "22.75", "17.25", "5.50"), (daily.totaltransactions, daily.salesamount, daily.netvisa, daily.netmastercard));

            var search = reports.SearchTransactions(new Reports.SearchTransactionsRequest { username = Username, password = Password, siteid = site });
            // The search returns all four records, the auth included, in the order they were made.
            Assert.Equal(new[] { first.gateid, second.gateid, open.gateid, auth.gateid }, search.transactions.Select(t => t.gateid.ToString()));
            Assert.Equal("4", search.recordcount);
            var details = reports.GetTransactionDetails(new Reports.GetTransactionDetailsRequest(Username, Password, int.Parse(second.gateid))).transaction;
            // The card number comes back masked to its last four digits.
            Assert.Equal(("5.50", "XXXXXXXXXXXX4444", "Ada"), (details.amount, details.cardnumber, details.firstname));

            var auths = reports.GetOpenAuths(new Reports.GetOpenAuthsRequest(Username, Password, site, today, today), 60).openauths;
            Assert.Equal(auth.gateid, Assert.Single(auths).gateid.ToString());
            // batch is the datablock string, parsed into the ID this request takes.
            var closed = reports.GetClosedBatchTransactions(new Reports.GetClosedBatchTransactionsRequest(Username, Password, site, int.Parse(batch))).batches;
            Assert.Equal(new[] { first.gateid, second.gateid }, closed.Select(t => t.gateid.ToString()));
            // Only the 7.25 sale is in the open batch, and the auth is not listed there.
            var openBatch = Assert.Single(reports.GetOpenBatch(new Reports.GetOpenBatchRequest(Username, Password, site), 60).openbatchs);
            Assert.Equal((open.gateid, "Sam"), (openBatch.gateid.ToString(), openBatch.clerkname));
        }

        [Fact]
        public void A_search_by_last_name_or_email_finds_just_its_transaction()
        {
            int site = NewSite();
            var transact = new Transact(Url, Url);
            var reports = new Reports(Url, Url);
            Sale(transact, site, "10.00");
            var rourke = Sale(transact, site, "11.00", lastname: "O'Rourke");
            var mailed = Sale(transact, site, "12.00", email: "ada@example.com");

            // The first sale has the last name Lovelace and an empty email from Gateway.Sale, so
            // each filter matches just one record.
            var byName = reports.SearchTransactions(new Reports.SearchTransactionsRequest { username = Username, password = Password, siteid = site, lastname = "O'Rourke" });
            Assert.Equal(rourke.gateid, Assert.Single(byName.transactions).gateid.ToString());
            var byEmail = reports.SearchTransactions(new Reports.SearchTransactionsRequest { username = Username, password = Password, siteid = site, email = "ada@example.com" });
            Assert.Equal(mailed.gateid, Assert.Single(byEmail.transactions).gateid.ToString());
        }

        [Fact]
        public void A_gateway_error_reaches_the_reply_with_no_records()
        {
            var reports = new Reports(Url, Url);

            var refused = reports.SearchTransactions(new Reports.SearchTransactionsRequest { username = Username, password = "wrong" });
            // A wrong password gives code 100 with an empty record count and an empty list rather
            // than null.
            Assert.Equal(("Error", "100", "", 0), (refused.response, refused.responsecode, refused.recordcount, refused.transactions.Count));
            // Site 0 with batch -1 matches no closed batch, which gives code 300 and a description
            // naming the batch.
            var missing = reports.GetClosedBatchTransactions(new Reports.GetClosedBatchTransactionsRequest(Username, Password, 0, -1));
            Assert.Equal(("Error", "300", "No closed batch -1"), (missing.response, missing.responsecode, missing.description));
        }
    }
}
