/*
 * Checks TaldeTo Transact calls on a new site: approved and declined sales, a void and a partial
 * credit by gate ID, a refused login, and closing a batch twice. Each test gets its own site from
 * Gateway.NewSite, so the batches of tests running side by side stay apart.
 */
using TaldeTo;
using Xunit;
using static Enterprise.Tests.TaldeTo.Gateway;

namespace Enterprise.Tests.TaldeTo
{
    public class TransactTests
    {
        [Fact]
        public void Sales_are_approved_or_declined_and_voided_or_credited_by_gate_id()
        {
            int site = NewSite();
            var transact = new Transact(Url, Url);

            var sale = Sale(transact, site, "25.00");
            Assert.Equal(("Success", "Y", "1111", "Ada"), (sale.response, sale.approved, sale.last4, sale.firstname));
            // On approval the description holds the authorization code.
            Assert.Equal(sale.authcode, sale.description);
            // 1000.01 is refused as over the limit, while the 25.00 sale above was approved.
            var declined = Sale(transact, site, "1000.01");
            Assert.Equal(("N", "Declined: Over limit"), (declined.approved, declined.description));

            // A void needs only the gate ID, with no site or amount, and answers with the same
            // gate ID.
            var voided = transact.ProcessTransaction(new Transact.ProcessTransactionRequest { username = Username, password = Password, transtype = "void", gateid = int.Parse(sale.gateid) });
            Assert.Equal(("Success", sale.gateid), (voided.response, voided.gateid));
            var second = Sale(transact, site, "40.00");
            // A 15.00 credit against the 40.00 sale is approved as a new transaction with a gate
            // ID of its own.
            var credit = transact.ProcessTransaction(new Transact.ProcessTransactionRequest { username = Username, password = Password, transtype = "credit", gateid = int.Parse(second.gateid), amount = "15.00" });
            Assert.Equal(("Success", "Y", "15.00"), (credit.response, credit.approved, credit.approvedamt));
            Assert.NotEqual(second.gateid, credit.gateid);

            var refused = transact.ProcessTransaction(new Transact.ProcessTransactionRequest { username = Username, password = "wrong", transtype = "sale", amount = "1.00" });
            // Code 100 is a login failure, and no gate ID is issued.
            Assert.Equal(("Error", "100", "Invalid username or password", ""), (refused.response, refused.responsecode, refused.description, refused.gateid));
        }

        [Fact]
        public void Closing_a_batch_gives_its_number_and_leaves_nothing_open()
        {
            int site = NewSite();
            var transact = new Transact(Url, Url);
            Sale(transact, site, "12.00");

            var closed = transact.CloseBatch(new Transact.CloseBatchRequest(Username, Password, site, ""));
            Assert.Equal("Success", closed.response);
            // datablock holds the batch number as an integer string.
            Assert.True(int.TryParse(closed.datablock, out _));

            // Closing again with nothing open fails with code 300 and no batch number.
            var again = transact.CloseBatch(new Transact.CloseBatchRequest(Username, Password, site, closed.datablock));
            Assert.Equal(("Error", "300", ""), (again.response, again.responsecode, again.datablock));
        }
    }
}
