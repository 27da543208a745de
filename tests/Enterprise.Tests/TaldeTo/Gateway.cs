using System;
using System.Threading;
using TaldeTo;

namespace Enterprise.Tests.TaldeTo
{
    /// <summary>
    /// The TaldeTo stand-in's address and account, a site of its own for each test (so tests that
    /// run side by side keep their batches apart), and a card sale.
    /// </summary>
    internal static class Gateway
    {
        private static int lastSite = 100;

        public static string Url => StandIns.Hosts.TaldeToAddress.ToString().TrimEnd('/');

        public static string Username => StandIns.Hosts.TaldeTo.Username;

        public static string Password => StandIns.Hosts.TaldeTo.Password;

        public static int NewSite() => Interlocked.Increment(ref lastSite);

        public static Transact.ProcessTransactionReply Sale(Transact transact, int site, string amount, string transtype = "sale", string card = "4111111111111111",
            string lastname = "Lovelace", string email = "") =>
            transact.ProcessTransaction(new Transact.ProcessTransactionRequest
            {
                username = Username, password = Password, siteid = site, transtype = transtype, amount = amount, cardnumber = card,
                expmonth = "12", expyear = (DateTime.Today.Year + 2).ToString(), firstname = "Ada", lastname = lastname, email = email, clerkname = "Sam",
            });
    }
}
