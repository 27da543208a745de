/*
 * Checks the MelroRia reports against one merchant whose data is built inside the test: four
 * charges, a chargeback, an ACH return with a fee and a monthly fee, then a deposit. Reports read
 * before the deposit show the charges as unfunded. The deposit then files them under one deposit
 * ID, which the by-deposit reports, the summaries and the monthly statement all read back. The
 * order of calls matters, since the unfunded count falls from 3 to 0 only after Deposit runs.
 */
using System;
using System.Linq;
using MelroRia;
using MelroRia.Models;
using Xunit;
using static Enterprise.Tests.MelroRiaModels.MelroRiaPaymentTests;

namespace Enterprise.Tests.MelroRiaModels
{
    public class MelroRiaReportTests
    {
        [Fact]
        public void Reports_sum_filter_sort_and_page_the_merchants_transactions_and_deposits()
        {
            var client = Client;
            var melroria = StandIns.Hosts.MelroRia;
            // A unique merchant name keeps this test's rows apart from other tests on the same
            // host, so the counts below can be exact.
            var merchant = "reports-" + Guid.NewGuid().ToString("N");
            var visa = client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card(), 100, new ReconciliationDataWithLevel3("INV-9")), merchant: merchant);
            var mastercard = client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card("5555555555554444"), 40), merchant: merchant);
            var ach = client.ChargeClearTextACH(new ClearTextACHTransactionRequest(Account(), 60), merchant: merchant);
            // The assertions treat this charge as the unsuccessful one: filter 1 counts 3 rows,
            // filter 2 counts 1, and its 5 is not in the 200.0 total.
            client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card("4111111111111112"), 5), merchant: merchant);
            melroria.AddChargeback(mastercard.TransactionID.Value, 40, "4837", "No cardholder authorization");
            melroria.AddAchReturn(ach.TransactionID.Value, "R01", "Insufficient funds", 2.5);
            melroria.AddFee(merchant, "Monthly fee", 10);
            var now = DateTime.UtcNow;
            // A window of a day on either side of now covers every record just made, whatever the
            // time of day.
            var (from, to) = (now.AddDays(-1), now.AddDays(1));

            // The successful rows are 100, 40 and 60. The page of 40 then 60 with NextSkip 2
            // matches an ascending sort by amount with take 2, which leaves the third row for the
            // next page.
            var page = client.GetTransactionsReport(from, to, transactionSuccessFilterType: 1, sortColumn: 1, sortOrder: 1, take: 2, merchant: merchant);
            Assert.Equal((3, 2), (page.TotalCount.Value, page.NextSkip.Value));
            Assert.Equal(new double?[] { 40, 60 }, page.Transactions.Select(t => t.TotalAmount));
            Assert.Equal(visa.TransactionID, client.GetTransactionsReport(from, to, invoiceNumber: "INV-9", merchant: merchant).Transactions.Single().TransactionID);
            Assert.Equal(1, client.GetTransactionsReport(from, to, transactionSuccessFilterType: 2, merchant: merchant).TotalCount);
            var day = client.GetTransactionSummaryReport(startDate: from, endDate: to, merchant: merchant).TransactionSummaries.Single();
            // The total 200.0 is 100 + 40 + 60. The card totals are split by network, and the ACH
            // total is the 60 charge.
            Assert.Equal((3, 200.0, 100.0, 40.0, 60.0), (day.TransactionCount.Value, day.TransactionTotal.Value, day.VisaCreditTotal.Value, day.MastercardCreditTotal.Value, day.AchTotal.Value));
            Assert.Equal(3, client.GetUnfundedTransactionsReport(merchant: merchant).TotalCount);

            var depositId = melroria.Deposit(merchant, now);
            var deposit = client.GetDepositSummaryReport(from, to, merchant: merchant).Deposits.Single();
            // Worked example: the gross 100 is sales of 200 minus the 40 chargeback and the 60
            // return. The fees of 12.5 are the monthly 10 plus the 2.5 return fee, so the net is
            // 100 - 12.5 = 87.5.
            Assert.Equal((depositId, 200.0, 40.0, 60.0, 100.0, 12.5, 87.5), (deposit.DepositId.Value, deposit.SalesTotal.Value, deposit.ChargebackTotal.Value, deposit.ReturnTotal.Value, deposit.GrossDeposit.Value, deposit.TotalFees.Value, deposit.NetDeposit.Value));
            Assert.Equal(3, client.GetTransactionsByDepositIDReport(depositId, merchant: merchant).TotalCount);
            Assert.Equal("4837", client.GetChargebacksByDepositIDReport(depositId, merchant: merchant).Chargebacks.Single().ReasonCode);
            Assert.Equal(10, client.GetFeesByDepositIDReport(depositId, merchant: merchant).Fees.Single().Amount);
            Assert.Equal("R01", client.GetACHReturnsByDepositIDReport(depositId, merchant: merchant).AchReturns.Single().ReturnCode);
            // The deposit has taken all three funded charges, so nothing is left unfunded.
            Assert.Equal(0, client.GetUnfundedTransactionsReport(merchant: merchant).TotalCount);
            Assert.Equal(40, client.GetChargebacksReport(startDate: from, endDate: to, merchant: merchant).Chargebacks.Single().Amount);
            Assert.Equal("Monthly fee", client.GetFeesReport(from, to, merchant: merchant).Fees.Single().Description);
            Assert.Equal(60, client.GetAchReturnsReport(startDate: from, endDate: to, merchant: merchant).AchReturns.Single().Amount);
            var returns = client.GetAchReturnsSummaryReport(startDate: from, endDate: to, merchant: merchant).ReturnSummaries.Single();
            Assert.Equal((1, 60.0, 2.5), (returns.ReturnCount.Value, returns.ReturnedTotal.Value, returns.FeeTotal.Value));

            // The statement is keyed by the month and year of now, when the records were made, and
            // its totals repeat the deposit figures.
            var statement = client.GetMerchantStatementReport(now.Month, now.Year, merchant: merchant);
            Assert.Equal((200.0, 87.5, 2), (statement.OverallSalesTotal.Value, statement.OverallNetDepositAmount.Value, statement.TransactionsByPaymentMethodLineItems.Count));
            Assert.Equal(("4837", "R01"), (statement.Chargebacks.Single().ReasonCode, statement.Returns.Single().ReturnCode));
        }
    }
}
