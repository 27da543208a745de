// MelroRia stand-in: card and ACH tokens with their enabled flag, the updates made to them and the
// account updater, which gives an enrolled Visa or Mastercard token whose card expired a new expiry.
using System;
using System.Collections.Generic;
using System.Linq;
using MelroRia.Models;

namespace Hosts
{
    public partial class MelroRiaHost
    {
        private const int TokenActive = 1, TokenDisabled = 2;
        private const int ByMerchant = 1, ByAccountUpdater = 2, ByNoc = 3;

        private readonly Dictionary<Guid, (LimitedTokenData Data, Card Card)> tokens = new Dictionary<Guid, (LimitedTokenData Data, Card Card)>();

        private readonly List<(Guid Token, string Merchant, int By, DateTime When)> tokenUpdates = new List<(Guid Token, string Merchant, int By, DateTime When)>();

        private void MapTokens()
        {
            Route("POST", "tokens/clear-text-card", call =>
            {
                var r = call.Body<ClearTextCardTokenRequest>();
                return Tokenize(call, Keyed(r.ClearTextCardData), r.CustomerId, r.CardEntryContext);
            });
            Route("POST", "tokens/cloud-terminal", call =>
            {
                var r = call.Body<TerminalTokenRequest>();
                return Tokenize(call, Track(Await(Terminal(r.TerminalId), "Present card"), Swiped, r.BillingInformation), r.CustomerId, r.CardEntryContext);
            });
            Route("POST", "tokens/encrypted-terminal-card", call =>
            {
                var r = call.Body<EncryptedTerminalCardTokenRequest>();
                return Tokenize(call, Encrypted(r.EncryptedTerminalCardData), r.CustomerId, r.CardEntryContext);
            });
            Route("POST", "tokens/unencrypted-terminal-card", call =>
            {
                var r = call.Body<UnencryptedTerminalCardTokenRequest>();
                return Tokenize(call, Unencrypted(r.UnencryptedTerminalCardData), r.CustomerId, r.CardEntryContext);
            });
            Route("POST", "tokens/clear-text-ach", call =>
            {
                var r = call.Body<ACHTokenRequest>();
                return Tokenize(call, Account(r.AchAccountData), r.CustomerId, null, r.AchAuthorizationType);
            });
            Route("POST", "tokens/disable", call => SetTokenStatus(call, TokenDisabled));
            Route("POST", "tokens/enable", call => SetTokenStatus(call, TokenActive));
            Route("POST", "tokens/update", call =>
            {
                var token = StoredToken(call, call.Text("token"));
                var r = call.Body<UpdateTokenRequest>();
                token.Data.ExpirationMonth = token.Card.ExpirationMonth = r.ExpirationMonth ?? token.Card.ExpirationMonth;
                token.Data.ExpirationYear = token.Card.ExpirationYear = r.ExpirationYear ?? token.Card.ExpirationYear;
                token.Data.AccountHolderInformation = token.Card.Holder = r.AccountHolderInformation ?? token.Card.Holder;
                Updated(token.Data, ByMerchant);
                return new Response();
            });
            Route("GET", "tokens/info", call => new GetTokenInfoResponse(StoredToken(call, call.Text("token")).Data));
            Route("GET", "tokens/updated", call =>
            {
                var updated = UpdatesInRange(call).Where(u => u.Merchant == call.Merchant).Select(u => u.Token).Distinct().Select(t => tokens[t].Data);
                var page = Page(updated, call.Int("skip"), call.Int("take"), out var total, out var nextSkip);
                return new GetUpdatedTokensResponse(page, total, nextSkip);
            });
            Route("GET", "tokens/updated-summary", call =>
            {
                var updates = UpdatesInRange(call).ToList();
                int Count(IEnumerable<(Guid Token, string Merchant, int By, DateTime When)> rows, int by, bool unique) =>
                    unique ? rows.Where(u => u.By == by).Select(u => u.Token).Distinct().Count() : rows.Count(u => u.By == by);
                var merchants = updates.GroupBy(u => u.Merchant)
                    .Select(g => new MerchantUpdatedTokensSummary(g.Key, Count(g, ByAccountUpdater, false), Count(g, ByAccountUpdater, true), Count(g, ByNoc, false), Count(g, ByNoc, true)));
                var page = Page(merchants, call.Int("skip"), call.Int("take"), out var total, out var nextSkip);
                return new GetUpdatedTokensSummaryResponse(page, Count(updates, ByAccountUpdater, false), Count(updates, ByAccountUpdater, true), Count(updates, ByNoc, false), Count(updates, ByNoc, true), total, nextSkip);
            });
            Route("POST", "tokens/include-in-account-updater", call =>
            {
                foreach (var value in call.Body<IncludeInAccountUpdaterRequest>().Tokens ?? new List<string>())
                {
                    var token = StoredToken(call, value);
                    if (token.Card.PaymentMethod != CreditCard || !(token.Card.Number.StartsWith("4") || token.Card.Number.StartsWith("5")))
                    {
                        throw new MelroRiaError(400, "NotEligible", "Only Visa and Mastercard tokens join the account updater.");
                    }
                    if (DeclineReason(token.Card) == "Expired card")
                    {
                        // The issuer sent a new card: same number, a later expiry.
                        var renewed = DateTime.UtcNow.AddYears(3);
                        token.Data.ExpirationMonth = token.Card.ExpirationMonth = renewed.Month;
                        token.Data.ExpirationYear = token.Card.ExpirationYear = renewed.Year;
                        Updated(token.Data, ByAccountUpdater);
                    }
                }
                return new Response();
            });
        }

        private LimitedTokenData CreateToken(string merchant, Card card, string customerId, int? entryContext, int? achAuthorizationType = null)
        {
            var data = new LimitedTokenData(Guid.NewGuid(), merchant, customerId, card.PaymentMethod, entryContext, card.EntryMethod, achAuthorizationType, card.Routing, card.Last4, card.Bin, card.ExpirationMonth, card.ExpirationYear, card.Holder, TokenActive);
            var stored = new Card { PaymentMethod = card.PaymentMethod, EntryMethod = Stored, Number = card.Number, Routing = card.Routing, ExpirationMonth = card.ExpirationMonth, ExpirationYear = card.ExpirationYear, Holder = card.Holder };
            tokens[data.TokenGuid.Value] = (data, stored);
            return data;
        }

        private TokenResponse Tokenize(MelroRiaCall call, Card card, string customerId, int? entryContext, int? achAuthorizationType = null)
        {
            var refusal = DeclineReason(card);
            var issuer = new TransactionResponseIssuerResponseDetails(refusal == null ? "00" : "05", refusal ?? "Approved");
            var account = new TransactionResponseAccountDetails(card.PaymentMethod, card.Bin, card.Last4, card.ExpirationMonth, card.ExpirationYear, card.EntryMethod);
            var token = refusal == null ? CreateToken(call.Merchant, card, customerId, entryContext, achAuthorizationType).TokenGuid : null;
            return new TokenResponse(token, issuer, account) { IsSuccessful = refusal == null, ResponseCode = refusal == null ? Approved : HardDecline };
        }

        private (LimitedTokenData Data, Card Card) StoredToken(MelroRiaCall call, string value) =>
            Guid.TryParse(value, out var id) && tokens.TryGetValue(id, out var token) && token.Data.RequestingMerchant == call.Merchant
                ? token
                : throw new MelroRiaError(404, "NotFound", "No such token.");

        private static string TokenRefusal((LimitedTokenData Data, Card Card) token) => token.Data.TokenStatusType == TokenDisabled ? "Token disabled" : null;

        private Response SetTokenStatus(MelroRiaCall call, int status)
        {
            var token = StoredToken(call, call.Text("token"));
            token.Data.TokenStatusType = status;
            Updated(token.Data, ByMerchant);
            return new Response();
        }

        private void Updated(LimitedTokenData data, int by)
        {
            data.LastUpdatedBy = by;
            tokenUpdates.Add((data.TokenGuid.Value, data.RequestingMerchant, by, DateTime.UtcNow));
        }

        private IEnumerable<(Guid Token, string Merchant, int By, DateTime When)> UpdatesInRange(MelroRiaCall call)
        {
            var start = call.Required(call.Date("startDate"), "startDate").ToUniversalTime();
            var end = call.Date("endDate")?.ToUniversalTime() ?? DateTime.UtcNow;
            return tokenUpdates.Where(u => u.When >= start && u.When <= end);
        }
    }
}
