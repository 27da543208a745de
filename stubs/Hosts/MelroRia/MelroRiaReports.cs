// MelroRia stand-in: deposits and the reports, filtered, sorted and paged as asked and summed from
// the stored transactions. Chargebacks, fees and ACH returns come from the processor, which no
// client call reaches: tests add them with the stand-in's own calls, and Deposit funds a merchant.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MelroRia.Models;

namespace Hosts
{
    public partial class MelroRiaHost
    {
        private readonly List<(string Merchant, FundingSummaryReportLineItem Line)> deposits = new List<(string Merchant, FundingSummaryReportLineItem Line)>();

        private readonly List<ChargebackReportLineItem> chargebacks = new List<ChargebackReportLineItem>();

        private readonly List<(string Merchant, FeeReportLineItem Line)> fees = new List<(string Merchant, FeeReportLineItem Line)>();

        private readonly List<AchReturnsReportLineItem> achReturns = new List<AchReturnsReportLineItem>();

        /// <summary>
        /// The processor charges a transaction back; funded with the merchant's next deposit.
        /// </summary>
        public void AddChargeback(long transactionId, double amount, string reasonCode, string reasonDescription)
        {
            lock (gate)
            {
                var t = payments[transactionId].Transaction;
                chargebacks.Add(new ChargebackReportLineItem(chargebacks.Count + 1, null, t.MerchantIdentifier, transactionId, t.AccountLast4, amount, reasonCode, reasonDescription, DateTime.UtcNow));
            }
        }

        /// <summary>
        /// The processor bills the merchant a fee for this month; taken from its next deposit.
        /// </summary>
        public void AddFee(string merchant, string description, double amount)
        {
            lock (gate)
            {
                fees.Add((merchant, new FeeReportLineItem(null, description, DateTime.UtcNow.Month, DateTime.UtcNow.Year, amount)));
            }
        }

        /// <summary>
        /// The bank returns an ACH transaction; the amount and the fee come off the next deposit.
        /// </summary>
        public void AddAchReturn(long transactionId, string returnCode, string returnDescription, double fee)
        {
            lock (gate)
            {
                var t = payments[transactionId].Transaction;
                achReturns.Add(new AchReturnsReportLineItem(achReturns.Count + 1, null, t.MerchantIdentifier, t.NetTotalAmount, fee, DateTime.UtcNow, returnCode, returnDescription, t.MerchantIdentifier, transactionId, t.AccountLast4, t.CreateDateUtc));
            }
        }

        /// <summary>
        /// Funds the merchant: its captured transactions and refunds, chargebacks, returns and fees
        /// not yet funded go into a new deposit, whose id is returned.
        /// </summary>
        public int Deposit(string merchant, DateTime depositDate)
        {
            lock (gate)
            {
                var id = deposits.Count + 1;
                var funded = payments.Values.Where(p => p.DepositId == null && p.Transaction.MerchantIdentifier == merchant && IsFundable(p.Transaction)).ToList();
                funded.ForEach(p => p.DepositId = id);
                var sales = funded.Where(p => p.Transaction.Status != Refund).Select(p => p.Transaction.NetTotalAmount.Value).ToList();
                var refunds = funded.Where(p => p.Transaction.Status == Refund).Select(p => p.Transaction.NetTotalAmount.Value).ToList();
                var charged = chargebacks.Where(c => c.DepositId == null && c.MerchantIdentifier == merchant).ToList();
                charged.ForEach(c => { c.DepositId = id; c.DepositDate = depositDate; });
                var returned = achReturns.Where(r => r.DepositId == null && r.MerchantIdentifier == merchant).ToList();
                returned.ForEach(r => { r.DepositId = id; r.IssuerSettlementDate = depositDate; });
                var billed = fees.Where(f => f.Line.DepositId == null && f.Merchant == merchant).Select(f => f.Line).ToList();
                billed.ForEach(f => { f.DepositId = id; f.DepositReceivedDate = depositDate; });
                var gross = Math.Round(sales.Sum() - refunds.Sum() - charged.Sum(c => c.Amount.Value) - returned.Sum(r => r.Amount.Value), 2);
                var totalFees = Math.Round(billed.Sum(f => f.Amount.Value) + returned.Sum(r => r.Fee.Value), 2);
                deposits.Add((merchant, new FundingSummaryReportLineItem(id, merchant, merchant, depositDate, sales.Count, sales.Sum(), refunds.Count, refunds.Sum(), charged.Count, charged.Sum(c => c.Amount), returned.Count, returned.Sum(r => r.Amount), gross, totalFees, Math.Round(gross - totalFees, 2))));
                return id;
            }
        }

        private static bool IsFundable(Transaction t) => t.Status == Captured || t.Status == TipAdjusted || t.Status == Refund;

        private void MapReports()
        {
            Route("GET", "reports/transactions", call =>
            {
                var merchants = call.Texts("merchantList");
                var dateType = call.Int("transactionDateFilterType") ?? 0;
                var start = call.Required(call.Date("startDate"), "startDate");
                var end = call.Required(call.Date("endDate"), "endDate");
                var success = call.Int("transactionSuccessFilterType") ?? 0;
                var state = call.Int("transactionStatusType") ?? 0;
                var method = call.Int("paymentMethod") ?? 0;
                var (amount, name, customer, invoice, last4, id) = (call.Double("amount"), call.Text("accountHolderName"), call.Text("customerId"), call.Text("invoiceNumber"), call.Text("accountLast4"), call.Long("transactionID"));
                var rows = payments.Values.Where(p =>
                {
                    var t = p.Transaction;
                    var date = Local(dateType == 1 ? t.CaptureDateUtc : t.CreateDateUtc, call.Int("timeZone"));
                    return (merchants.Length > 0 ? merchants.Contains(t.MerchantIdentifier) : call.Bool("allMerchants") == true || t.MerchantIdentifier == call.Merchant)
                        && date >= start && date <= end
                        && (success == 0 || (success == 2) == (t.Status == Declined))
                        && (state == 0 || state == 1 && p.DepositId != null || state == 2 && t.Status == Authorized || state == 3 && p.DepositId == null && IsFundable(t))
                        && (method == 0 || t.PaymentMethod == method)
                        && (amount == null || t.TotalAmount == amount)
                        && (name == null || HolderName(t).IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                        && (customer == null || t.CustomerId == customer)
                        && (invoice == null || t.ReconciliationData?.InvoiceNumber == invoice)
                        && (last4 == null || t.AccountLast4 == last4)
                        // Every transaction here comes through the API, create source 1 (Integration).
                        && (call.Int("createSource") is null or 0 or 1)
                        && (id == null || t.TransactionID == id);
                });
                var column = call.Int("sortColumn") ?? 0;
                Func<Payment, object> key = column switch
                {
                    1 => p => p.Transaction.TotalAmount,
                    3 => p => p.Transaction.CreateDateUtc,
                    4 => p => p.Transaction.TransactionID,
                    5 => p => HolderName(p.Transaction),
                    _ => p => DepositDate(p.DepositId),
                };
                return TransactionReport(Sort(rows, key, call.Int("sortOrder") ?? (column == 6 ? 1 : 0)), call);
            });
            Route("GET", "reports/unfunded-transactions", call =>
            {
                Func<Payment, object> key = (call.Int("sortColumn") ?? 0) switch
                {
                    1 => p => p.Transaction.CreateDateUtc,
                    2 => p => p.Transaction.CaptureDateUtc,
                    3 => p => p.Transaction.TotalAmount,
                    _ => p => p.Transaction.TransactionID,
                };
                var rows = payments.Values.Where(p => p.DepositId == null && p.Transaction.MerchantIdentifier == call.Merchant && IsFundable(p.Transaction));
                return TransactionReport(Sort(rows, key, call.Int("sortOrder") ?? 0), call);
            });
            Route("GET", "reports/transactions-by-deposit", call =>
                TransactionReport(Sort(payments.Values.Where(p => p.DepositId == call.Int("depositId") && p.Transaction.MerchantIdentifier == call.Merchant), p => p.Transaction.TransactionID, call.Int("sortOrder") ?? 0), call));
            Route("GET", "reports/deposit-summary", call =>
            {
                var rows = deposits.Where(d => d.Merchant == call.Merchant && InRange(d.Line.DepositDate, call, null)).Select(d => d.Line);
                var sorted = Sort(rows, d => call.Int("sortColumn") == 1 ? d.DepositId : (object)d.DepositDate, call.Int("sortOrder") ?? 0);
                return new DepositSummaryReportResponse(Page(sorted, call.Int("skip"), call.Int("take"), out var total, out var next), total, next);
            });
            Route("GET", "reports/chargebacks", call =>
            {
                var byChargebackDate = call.Int("dateFilter") == 1;
                var rows = chargebacks.Where(c => c.MerchantIdentifier == call.Merchant && InRange(byChargebackDate ? c.ChargebackDate : c.DepositDate, call, null));
                return Chargebacks(Sort(rows, c => call.Int("sortColumn") == 2 ? c.DepositChargebackId : (object)c.DepositDate, call.Int("sortOrder") ?? 0), call);
            });
            Route("GET", "reports/chargebacks-by-deposit", call =>
                Chargebacks(Sort(chargebacks.Where(c => c.MerchantIdentifier == call.Merchant && c.DepositId == call.Int("depositId")), c => c.DepositChargebackId, call.Int("sortOrder") ?? 0), call));
            Route("GET", "reports/fees", call =>
                Fees(Sort(fees.Where(f => f.Merchant == call.Merchant && InRange(f.Line.DepositReceivedDate, call, null)).Select(f => f.Line), f => f.DepositReceivedDate, call.Int("sortOrder") ?? 0), call));
            Route("GET", "reports/fees-by-deposit", call =>
                Fees(Sort(fees.Where(f => f.Merchant == call.Merchant && f.Line.DepositId == call.Int("depositId")).Select(f => f.Line), f => f.Description, call.Int("sortOrder") ?? 1), call));
            Route("GET", "reports/ach-returns", call =>
            {
                var bySettlement = call.Int("dateFilter") == 1;
                var rows = achReturns.Where(r => r.MerchantIdentifier == call.Merchant && InRange(bySettlement ? r.IssuerSettlementDate : r.AchReturnDate, call, call.Int("timeZone")));
                return AchReturns(Sort(rows, r => r.AchReturnDate, call.Int("sortOrder") ?? 0), call);
            });
            Route("GET", "reports/ach-returns-by-deposit", call =>
                AchReturns(Sort(achReturns.Where(r => r.MerchantIdentifier == call.Merchant && r.DepositId == call.Int("depositId")), r => r.AchReturnId, call.Int("sortOrder") ?? 0), call));
            Route("GET", "reports/ach-returns-summary", call =>
            {
                var rows = achReturns.Where(r => r.MerchantIdentifier == call.Merchant && InRange(r.AchReturnDate, call, call.Int("timeZone")))
                    .GroupBy(r => Period(Local(r.AchReturnDate, call.Int("timeZone")).Value, call.Int("summaryType")))
                    .Select(g => new AchReturnsSummaryReportLineItem(call.Merchant, call.Merchant, g.Key, g.Count(), g.Sum(r => r.Amount), g.Sum(r => r.Fee)));
                var sorted = Sort(rows, r => r.Date, call.Int("sortOrder") ?? 0);
                return new AchReturnsSummaryReportResponse(Page(sorted, call.Int("skip"), call.Int("take"), out var total, out var next), total, next);
            });
            Route("GET", "reports/transaction-summary", call =>
            {
                var submitDate = call.Int("transactionDateType") == 1;
                var rows = payments.Values.Select(p => p.Transaction)
                    .Where(t => t.MerchantIdentifier == call.Merchant && (t.Status == Captured || t.Status == TipAdjusted) && InRange(submitDate ? t.CaptureDateUtc : t.CreateDateUtc, call, call.Int("timeZone")))
                    .GroupBy(t => Period(Local(submitDate ? t.CaptureDateUtc : t.CreateDateUtc, call.Int("timeZone")).Value, call.Int("summaryType")))
                    .Select(g =>
                    {
                        var brands = Enumerable.Range(0, 4).Select(b => g.Where(t => t.PaymentMethod == CreditCard && Brand(t.CardBin) == b).ToList()).ToList();
                        var ach = g.Where(t => t.PaymentMethod == Ach).ToList();
                        return new TransactionSummaryReportLineItem(call.Merchant, call.Merchant, g.Key, g.Count(), Total(g), brands[0].Count, Total(brands[0]), brands[1].Count, Total(brands[1]), brands[2].Count, Total(brands[2]), brands[3].Count, Total(brands[3]), 0, 0, 0, 0, 0, 0, 0, 0, false, ach.Count, Total(ach));
                    });
                var sorted = Sort(rows, r => r.Date, call.Int("sortOrder") ?? 0);
                return new TransactionSummaryReportResponse(Page(sorted, call.Int("skip"), call.Int("take"), out var total, out var next), total, next);
            });
            Route("GET", "reports/merchant-statement", call => Statement(call.Merchant, call.Required(call.Int("month"), "month"), call.Required(call.Int("year"), "year")));
        }

        private MerchantStatementReportResponse Statement(string merchant, int month, int year)
        {
            bool InMonth(DateTime? date) => date?.Month == month && date?.Year == year;
            var transactions = payments.Values.Select(p => p.Transaction).Where(t => t.MerchantIdentifier == merchant && IsFundable(t) && InMonth(t.CreateDateUtc)).ToList();
            var monthChargebacks = chargebacks.Where(c => c.MerchantIdentifier == merchant && InMonth(c.ChargebackDate)).ToList();
            var monthReturns = achReturns.Where(r => r.MerchantIdentifier == merchant && InMonth(r.AchReturnDate)).ToList();
            var monthFees = fees.Where(f => f.Merchant == merchant && f.Line.ForMonth == month && f.Line.ForYear == year).Select(f => f.Line).ToList();
            var byDay = transactions.GroupBy(t => t.CreateDateUtc.Value.Date).OrderBy(g => g.Key).Select(g =>
            {
                var sales = Total(g.Where(t => t.Status != Refund));
                var refunds = Total(g.Where(t => t.Status == Refund));
                var lost = monthChargebacks.Where(c => c.ChargebackDate?.Date == g.Key).Sum(c => c.Amount.Value) + monthReturns.Where(r => r.AchReturnDate?.Date == g.Key).Sum(r => r.Amount.Value);
                var charged = monthFees.Where(f => f.DepositReceivedDate?.Date == g.Key).Sum(f => f.Amount.Value);
                return new TransactionsByDayLineItem(g.Key, sales, refunds, lost, charged, Math.Round(sales - refunds - lost - charged, 2));
            }).ToList();
            var byMethod = transactions.GroupBy(t => t.PaymentMethod).Select(g =>
            {
                var sales = g.Where(t => t.Status != Refund).ToList();
                var refunds = g.Where(t => t.Status == Refund).ToList();
                return new TransactionsByPaymentMethodLineItem(g.Key, sales.Count == 0 ? 0 : Math.Round(Total(sales) / sales.Count, 2), sales.Count, Total(sales), refunds.Count, Total(refunds), sales.Count + refunds.Count, Math.Round(Total(sales) - Total(refunds), 2));
            }).ToList();
            var monthDeposits = deposits.Where(d => d.Merchant == merchant && InMonth(d.Line.DepositDate)).Select(d => d.Line).ToList();
            var lines = monthDeposits.Select(d => new MerchantStatementReportDepositLineItem(d.DepositId, d.DepositDate, d.SalesCount, d.SalesTotal, d.RefundCount, d.RefundTotal, d.ChargebackCount, d.ChargebackTotal, d.ReturnCount, d.ReturnTotal, d.GrossDeposit, d.TotalFees, d.NetDeposit)).ToList();
            return new MerchantStatementReportResponse(merchant, byDay, byMethod, lines, monthFees, monthChargebacks, monthReturns, merchant, month, year, null,
                monthDeposits.Sum(d => d.SalesCount), monthDeposits.Sum(d => d.SalesTotal), monthDeposits.Sum(d => d.RefundCount), monthDeposits.Sum(d => d.RefundTotal),
                monthDeposits.Sum(d => d.ChargebackCount), monthDeposits.Sum(d => d.ChargebackTotal), monthDeposits.Sum(d => d.ReturnCount), monthDeposits.Sum(d => d.ReturnTotal),
                monthDeposits.Sum(d => d.GrossDeposit), monthDeposits.Sum(d => d.TotalFees), monthDeposits.Sum(d => d.NetDeposit), lines.Count);
        }

        private TransactionReportResponse TransactionReport(IEnumerable<Payment> rows, MelroRiaCall call) =>
            new TransactionReportResponse(Page(rows.Select(p => p.Transaction), call.Int("skip"), call.Int("take"), out var total, out var next), total, next);

        private static ChargebackReportResponse Chargebacks(IEnumerable<ChargebackReportLineItem> rows, MelroRiaCall call) =>
            new ChargebackReportResponse(Page(rows, call.Int("skip"), call.Int("take"), out var total, out var next), total, next);

        private static FeeReportResponse Fees(IEnumerable<FeeReportLineItem> rows, MelroRiaCall call) =>
            new FeeReportResponse(Page(rows, call.Int("skip"), call.Int("take"), out var total, out var next), total, next);

        private static AchReturnsReportResponse AchReturns(IEnumerable<AchReturnsReportLineItem> rows, MelroRiaCall call) =>
            new AchReturnsReportResponse(Page(rows, call.Int("skip"), call.Int("take"), out var total, out var next), total, next);

        /// <summary>
        /// One page of the rows: skip them, take at most 5000, and tell where the next page starts.
        /// </summary>
        private static List<T> Page<T>(IEnumerable<T> rows, int? skip, int? take, out int total, out int? nextSkip)
        {
            var all = rows.ToList();
            var from = skip ?? 0;
            var page = all.Skip(from).Take(Math.Min(take ?? 5000, 5000)).ToList();
            total = all.Count;
            nextSkip = from + page.Count < total ? from + page.Count : (int?)null;
            return page;
        }

        /// <summary>
        /// Sorts on the key, ascending when sortOrder is 1 and descending when it is 0.
        /// </summary>
        private static IEnumerable<T> Sort<T>(IEnumerable<T> rows, Func<T, object> key, int sortOrder) =>
            sortOrder == 1 ? rows.OrderBy(key, Comparer<object>.Default) : rows.OrderByDescending(key, Comparer<object>.Default);

        private static double Total(IEnumerable<Transaction> rows) => Math.Round(rows.Sum(t => t.NetTotalAmount.Value), 2);

        /// <summary>
        /// The card brand by the first digit: 0 = Visa, 1 = Mastercard, 2 = Discover, 3 = American Express.
        /// </summary>
        private static int Brand(string bin) => bin[0] switch { '4' => 0, '5' or '2' => 1, '6' => 2, _ => 3 };

        private static string HolderName(Transaction t) =>
            t.AccountHolderInformation?.NameOnAccount ?? (t.AccountHolderInformation?.FirstName + " " + t.AccountHolderInformation?.LastName).Trim();

        private DateTime? DepositDate(int? depositId) => deposits.FirstOrDefault(d => d.Line.DepositId == depositId).Line?.DepositDate;

        /// <summary>
        /// A UTC time in the report's time zone: 0 = UTC, -1 = US EST, -2 = US CST, -3 = US MST,
        /// -4 = US PST, -5 = US AKST, -6 = US HST.
        /// </summary>
        private static DateTime? Local(DateTime? utc, int? timeZone) => timeZone is int zone && zone < 0 ? utc?.AddHours(zone - 4) : utc;

        private static bool InRange(DateTime? utc, MelroRiaCall call, int? timeZone)
        {
            var (start, end, date) = (call.Date("startDate"), call.Date("endDate"), Local(utc, timeZone));
            return (start == null || date >= start) && (end == null || date <= end);
        }

        /// <summary>
        /// The period a date falls in: 0 = day (the default), 1 = week from Monday, 2 = month.
        /// </summary>
        private static string Period(DateTime date, int? summaryType) => summaryType switch
        {
            1 => date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            2 => date.ToString("yyyy-MM", CultureInfo.InvariantCulture),
            _ => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
        };
    }
}
