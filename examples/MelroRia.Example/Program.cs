// Example of 002_MelroRiaModels: gets a client from ElmerenClientFactory, charges a clear-text card,
// looks the transaction up and reverses it. The one argument is the MelroRia address, by default the
// one stubs/Hosts prints; the user name and password are the ones the stand-in knows.
using System;
using MelroRia;
using MelroRia.Models;
using Zenlelix.Common.Integrations.Elmeren;

namespace MelroRia.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var endpoint = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/melroria/";
            var client = ElmerenClientFactory.GetClient(endpoint, "melroria-api", "melroria-secret");

            var card = new ClearTextCardData("4111111111111111", "123", expirationMonth: 12, expirationYear: DateTime.UtcNow.Year + 2);
            var charge = client.ChargeClearTextCard(new ClearTextCardChargeRequest(card, 25.50));
            Console.WriteLine($"Charge: transaction {charge.TransactionID}, successful {charge.IsSuccessful}, status {charge.Status}, approved {charge.ApprovedAmount}, card ending {charge.AccountDetails?.AccountLast4}");

            var transaction = client.GetTransactionDetails(charge.TransactionID.Value).Transaction;
            Console.WriteLine($"Details: transaction {transaction.TransactionID}, status {transaction.Status}, total {transaction.TotalAmount}, created {transaction.CreateDateUtc:u}");

            var reversal = client.ReverseTransaction(charge.TransactionID.Value);
            Console.WriteLine($"Reversal: transaction {reversal.TransactionID}, successful {reversal.IsSuccessful}, status {reversal.Status}, total {reversal.TotalAmount}");
        }
    }
}
