// Example of 004_TaldeTo: runs a card sale with Transact.ProcessTransaction and lists it with
// Reports.SearchTransactions. The one argument is the TaldeTo address, by default the one stubs/Hosts
// prints; the merchant account is the one the stand-in knows.
using System;

namespace TaldeTo.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var url = (args.Length > 0 ? args[0] : "http://127.0.0.1:5080/taldeto/").TrimEnd('/');
            const string username = "merchant", password = "secret";

            var sale = new Transact(url, url).ProcessTransaction(new Transact.ProcessTransactionRequest
            {
                username = username, password = password, siteid = 1, transtype = "sale", amount = "25.00", cardnumber = "4111111111111111",
                expmonth = "12", expyear = (DateTime.Today.Year + 2).ToString(), firstname = "Ada", lastname = "Lovelace", clerkname = "Sam",
            });
            Console.WriteLine($"Sale: {sale.response}, approved {sale.approved}, gate id {sale.gateid}, auth code {sale.authcode}, amount {sale.approvedamt}, card ending {sale.last4}");

            var search = new Reports(url, url).SearchTransactions(new Reports.SearchTransactionsRequest { username = username, password = password, siteid = 1, gateid = int.Parse(sale.gateid) });
            Console.WriteLine($"SearchTransactions: {search.response}, {search.recordcount} found");
            foreach (var transaction in search.transactions)
            {
                Console.WriteLine($"  {transaction.gateid} {transaction.transactiondate} {transaction.transtype} {transaction.amount} {transaction.cardnumber} {transaction.firstname} {transaction.lastname} approved {transaction.approved}");
            }
        }
    }
}
