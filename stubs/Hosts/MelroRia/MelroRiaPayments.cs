// MelroRia stand-in: authentication keys, card, ACH and gift-card transactions with their state,
// and contracts. A card is approved when its number passes the Luhn check and it has not expired;
// an ACH account when its routing number passes the ABA check; a gift card up to its balance, which a
// void or refund of a gift-card sale gives back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MelroRia.Models;

namespace Hosts
{
    public partial class MelroRiaHost
    {
        // Transaction states.
        internal const int Authorized = 1, Captured = 2, TipAdjusted = 3, Reversed = 4, Refund = 5, Declined = 6, RefundCancelled = 7;

        // Payment methods and entry methods.
        internal const int CreditCard = 1, Ach = 2, GiftCard = 3;
        private const int KeyedEntry = 1, Swiped = 2, Chip = 3, Stored = 4;

        private readonly Dictionary<string, (string Kind, string Merchant)> keys = new Dictionary<string, (string Kind, string Merchant)>();

        private readonly Dictionary<long, Payment> payments = new Dictionary<long, Payment>();

        private readonly Dictionary<string, GiftCardAccount> giftCards = new Dictionary<string, GiftCardAccount>();

        private readonly Dictionary<long, ContractWithSignature> contracts = new Dictionary<long, ContractWithSignature>();

        private long nextTransactionId = 1000, nextContractId;

        private sealed class Card
        {
            public int PaymentMethod = CreditCard, EntryMethod = KeyedEntry;
            public string Number, Routing;
            public int? ExpirationMonth, ExpirationYear;
            public AccountHolderInformation Holder;

            public string Last4 => Number.Length > 4 ? Number.Substring(Number.Length - 4) : Number;

            public string Bin => PaymentMethod == CreditCard && Number.Length >= 6 ? Number.Substring(0, 6) : null;
        }

        private sealed class Payment
        {
            public Transaction Transaction;
            public Card Card;
            public int? DepositId;
            public string AuthenticationKey, Signature;
            public double Refunded;
            public TransactionResponseEMVDetails Emv;
        }

        private sealed class GiftCardAccount
        {
            public double Balance;
            public bool Active;
            public Dictionary<string, double> Actions = new Dictionary<string, double>();
        }

        private void MapPayments()
        {
            Route("POST", "authentication/token-key", call => new AuthenticationKeyResponse(IssueKey("token", call.Merchant)));
            Route("POST", "authentication/payment-key", call => new AuthenticationKeyResponse(IssueKey("payment", call.Merchant)));
            Route("POST", "authentication/sso-key", call =>
            {
                var request = call.Body<SingleSignOnAuthenticationKeyRequest>();
                if (request.UserUniqueIdentifier == null && request.EmailAddress == null)
                {
                    throw new MelroRiaError(400, "UserRequired", "Provide a user id or an e-mail address.");
                }
                return new AuthenticationKeyResponse(IssueKey("sso", call.Merchant));
            });
            Route("GET", "authentication/sso-url", call => new GetSsoUrlResponse(call.SiteAddress + "sso?key=" + IssueKey("sso", call.Merchant)));

            Route("POST", "transactions/authorize-clear-text-card", call =>
            {
                var r = call.Body<ClearTextCardAuthorizationRequest>();
                return Process(call, Keyed(r.ClearTextCardData), Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, null, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext), Authorized, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/charge-clear-text-card", call =>
            {
                var r = call.Body<ClearTextCardChargeRequest>();
                return Process(call, Keyed(r.ClearTextCardData), Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, r.TipAmount, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext, r.ReconciliationData), Captured, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/authorize-cloud-terminal", call =>
            {
                var r = call.Body<TerminalAuthorizationRequest>();
                return TerminalSale(call, r.TerminalId, r.SignatureRequestType, r.BillingInformation, Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, null, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext), Authorized, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/charge-cloud-terminal", call =>
            {
                var r = call.Body<TerminalChargeRequest>();
                return TerminalSale(call, r.TerminalId, r.SignatureRequestType, r.BillingInformation, Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, r.TipAmount, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext, r.ReconciliationData), Captured, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/authorize-encrypted-terminal-card", call =>
            {
                var r = call.Body<EncryptedTerminalCardAuthorizationRequest>();
                return Process(call, Encrypted(r.EncryptedTerminalCardData), Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, null, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext, serial: r.TerminalSerialNumber), Authorized, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/charge-encrypted-terminal-card", call =>
            {
                var r = call.Body<EncryptedTerminalCardChargeRequest>();
                return Process(call, Encrypted(r.EncryptedTerminalCardData), Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, r.TipAmount, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext, r.ReconciliationData, r.TerminalSerialNumber), Captured, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/authorize-unencrypted-terminal-card", call =>
            {
                var r = call.Body<UnencryptedTerminalCardAuthorizationRequest>();
                return Process(call, Unencrypted(r.UnencryptedTerminalCardData), Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, null, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext, serial: r.TerminalSerialNumber), Authorized, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/charge-unencrypted-terminal-card", call =>
            {
                var r = call.Body<UnencryptedTerminalCardChargeRequest>();
                return Process(call, Unencrypted(r.UnencryptedTerminalCardData), Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, r.TipAmount, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext, r.ReconciliationData, r.TerminalSerialNumber), Captured, r.ReturnToken, r.AllowPartialAuthorization);
            });
            Route("POST", "transactions/charge-encrypted-emv-terminal-card", call =>
            {
                var r = call.Body<EncryptedEmvTerminalCardChargeRequest>();
                var card = Track(Decrypt(r.EncryptedEmvTerminalCardData?.CardData), Chip, r.EncryptedEmvTerminalCardData?.BillingInformation);
                // Only the first digit picks the brand here: any card not starting with 4 is
                // reported under the Mastercard application id, which a real EMV chip of another
                // brand, such as an American Express card, would not give.
                var brand = card.Number.StartsWith("4") ? ("A0000000031010", "VISA CREDIT") : ("A0000000041010", "MASTERCARD");
                // The cryptogram value is random hex, not computed by a chip from the transaction
                // as a real EMV ARQC is, so it cannot be verified; the verification type is always
                // None.
                var emv = new TransactionResponseEMVDetails(brand.Item1, brand.Item2, "ARQC", Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant(), "None");
                return Process(call, card, Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, r.TipAmount, r.CustomerId, r.RequestId, r.ShippingInformation, r.CardEntryContext, r.ReconciliationData), Captured, r.ReturnToken, r.AllowPartialAuthorization, emv: emv);
            });
            Route("POST", "transactions/authorize-card-token", call =>
            {
                var r = call.Body<CardTokenAuthorizationRequest>();
                var token = StoredToken(call, r.Token);
                return Process(call, token.Card, Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, null, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext), Authorized, false, r.AllowPartialAuthorization, TokenRefusal(token));
            });
            Route("POST", "transactions/charge-card-token", call =>
            {
                var r = call.Body<CardTokenChargeRequest>();
                var token = StoredToken(call, r.Token);
                return Process(call, token.Card, Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, r.TipAmount, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext, r.ReconciliationData), Captured, false, r.AllowPartialAuthorization, TokenRefusal(token));
            });
            Route("POST", "transactions/refund-to-card-token", call =>
            {
                var r = call.Body<RefundToCardTokenRequest>();
                var token = StoredToken(call, r.Token);
                return Process(call, token.Card, Sale(r.TotalAmount, null, null, null, r.CustomerID, r.RequestID, null), Refund, false, false, TokenRefusal(token));
            });
            Route("POST", "transactions/charge-clear-text-ach", call =>
            {
                var r = call.Body<ClearTextACHTransactionRequest>();
                return Process(call, Account(r.AchAccountData), Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, null, r.CustomerID, r.RequestID, r.ShippingInformation, null, Level3(r.ReconciliationData)), Captured, r.ReturnToken, false);
            });
            Route("POST", "transactions/charge-ach-token", call =>
            {
                var r = call.Body<ACHTokenTransactionRequest>();
                var token = StoredToken(call, r.Token);
                return Process(call, token.Card, Sale(r.TotalAmount, r.SubtotalAmount, r.TaxAmount, null, r.CustomerID, r.RequestID, r.ShippingInformation, null, Level3(r.ReconciliationData)), Captured, false, false, TokenRefusal(token));
            });
            Route("POST", "transactions/charge-clear-text-gift-card", call =>
            {
                var r = call.Body<ClearTextGiftCardTransactionRequest>();
                var card = new Card { PaymentMethod = GiftCard, Number = r.GiftCardData?.CardNumber ?? "", Holder = r.GiftCardData?.BillingInformation };
                return Process(call, card, Sale(r.TotalAmount ?? 0, r.SubtotalAmount, r.TaxAmount, r.TipAmount, r.CustomerID, r.RequestID, r.ShippingInformation, r.CardEntryContext), Captured, false, r.AllowPartialAuthorization);
            });

            Route("POST", "transactions/capture", call =>
            {
                var p = Find(call, call.Required(call.Long("transactionID"), "transactionID"));
                var r = call.Body<CaptureTransactionRequest>();
                var t = p.Transaction;
                var amount = r.TotalAmount ?? t.NetTotalAmount.Value;
                if (t.Status != Authorized || amount > t.NetTotalAmount)
                {
                    throw new MelroRiaError(400, "NotCapturable", "Only an authorized transaction can be captured, up to what is left of it.");
                }
                t.TipAmount = t.NetTipAmount = r.TipAmount;
                t.TotalAmount = t.NetTotalAmount = Math.Round(amount + (r.TipAmount ?? 0), 2);
                t.Status = Captured;
                t.CaptureDateUtc = t.UpdateDateUtc = DateTime.UtcNow;
                return Reply(p, Approved);
            });
            Route("POST", "transactions/adjust-tip", call =>
            {
                var p = Find(call, call.Required(call.Long("transactionID"), "transactionID"));
                var tip = call.Body<AdjustTipRequest>().TipAmountAfterAdjustment;
                var t = p.Transaction;
                if (t.Status != Captured && t.Status != TipAdjusted || p.DepositId != null)
                {
                    throw new MelroRiaError(400, "NotAdjustable", "Only a captured transaction not yet funded takes a tip.");
                }
                t.TotalAmount = t.NetTotalAmount = Math.Round(t.NetTotalAmount.Value - (t.TipAmount ?? 0) + tip, 2);
                t.TipAmount = t.NetTipAmount = tip;
                t.Status = TipAdjusted;
                t.UpdateDateUtc = DateTime.UtcNow;
                return Reply(p, Approved);
            });
            Route("POST", "transactions/reverse", call =>
            {
                var p = Find(call, call.Required(call.Long("transactionID"), "transactionID"));
                var r = call.HasBody ? call.Body<ReverseTransactionRequest>() : new ReverseTransactionRequest();
                return Reverse(call, p, r.Amount, r.RequestID);
            });
            Route("POST", "transactions/reverse-by-request-id", call => Reverse(call, FindByRequest(call, call.Text("requestID")), null, null));
            Route("POST", "transactions/cancel-refund", call => CancelRefund(Find(call, call.Required(call.Long("transactionID"), "transactionID"))));
            Route("POST", "transactions/cancel-refund-by-request-id", call => CancelRefund(FindByRequest(call, call.Text("requestID"))));
            Route("GET", "transactions/details", call => new TransactionDetailsResponse(Find(call, call.Required(call.Long("transactionID"), "transactionID")).Transaction));
            Route("GET", "transactions/details-by-request-id", call => new TransactionDetailsResponse(FindByRequest(call, call.Text("requestID")).Transaction));
            Route("GET", "transactions/by-authentication-key", call =>
            {
                var key = call.Text("authenticationKey");
                var p = payments.Values.LastOrDefault(x => key != null && x.AuthenticationKey == key)
                    ?? throw new MelroRiaError(404, "NotFound", "No transaction was made with that key.");
                return new TransactionDetailsResponse(p.Transaction);
            });
            Route("GET", "transactions/reversal-options", call =>
            {
                var p = Find(call, call.Required(call.Long("transactionID"), "transactionID"));
                var status = p.Transaction.Status;
                var open = status == Authorized || status == Captured || status == TipAdjusted;
                var refundable = Math.Round(p.Transaction.NetTotalAmount.Value - p.Refunded, 2);
                var options = !open ? new List<int?>() : p.DepositId == null ? new List<int?> { 0 } : refundable > 0 ? new List<int?> { 1, 2 } : new List<int?>();
                return new ReversalOptionsResponse(options, open && p.DepositId != null ? refundable : (double?)null);
            });
            Route("GET", "transactions/signature", call =>
            {
                var p = Find(call, call.Required(call.Long("transactionID"), "transactionID"));
                return new SignatureResponse(p.Signature ?? throw new MelroRiaError(404, "NoSignature", "No signature was gathered for this transaction."));
            });

            Route("POST", "gift-cards/activate", call =>
            {
                var r = call.Body<ClearTextGiftCardAmountRequest>();
                var number = r.GiftCardData?.CardNumber ?? "";
                if (giftCards.TryGetValue(number, out var existing) && existing.Active)
                {
                    throw new MelroRiaError(400, "AlreadyActive", "The gift card is already active.");
                }
                giftCards[number] = new GiftCardAccount { Active = true };
                return GiftAction(number, r.RequestID, r.Amount ?? 0);
            });
            Route("POST", "gift-cards/add-value", call =>
            {
                var r = call.Body<ClearTextGiftCardAmountRequest>();
                ActiveGiftCard(r.GiftCardData?.CardNumber);
                return GiftAction(r.GiftCardData.CardNumber, r.RequestID, r.Amount ?? 0);
            });
            Route("POST", "gift-cards/balance", call =>
            {
                var r = call.Body<ClearTextGiftCardRequest>();
                ActiveGiftCard(r.GiftCardData?.CardNumber);
                return GiftAction(r.GiftCardData.CardNumber, r.RequestID, 0);
            });
            Route("POST", "gift-cards/void", call =>
            {
                var requestId = call.Text("requestID");
                var entry = giftCards.FirstOrDefault(g => requestId != null && g.Value.Actions.ContainsKey(requestId));
                if (entry.Value == null)
                {
                    throw new MelroRiaError(404, "NotFound", "No gift card action has that request id.");
                }
                entry.Value.Balance = Math.Round(entry.Value.Balance - entry.Value.Actions[requestId], 2);
                entry.Value.Actions.Remove(requestId);
                return GiftReply(entry.Key, requestId);
            });

            Route("POST", "contracts/signature-using-terminal", call =>
            {
                var r = call.Body<PostContractForSignatureWithTerminalRequest>();
                var signature = Terminal(r.TerminalId ?? 0).Exchange("Sign: " + r.Contract?.Header);
                contracts[++nextContractId] = new ContractWithSignature(r.Contract?.Text, signature == null ? null : Encoding.UTF8.GetBytes(signature), r.Contract?.Header, r.Contract?.SubHeader);
                return new PostContractForSignatureResponse(nextContractId, signature != null);
            });
            Route("GET", "contracts/contract-with-signature", call =>
                contracts.TryGetValue(call.Required(call.Long("contractId"), "contractId"), out var contract)
                    ? new GetContractResponse(contract)
                    : throw new MelroRiaError(404, "NotFound", "No such contract."));
        }

        private string IssueKey(string kind, string merchant)
        {
            var key = Guid.NewGuid().ToString("N");
            keys[key] = (kind, merchant);
            return key;
        }

        private static Transaction Sale(double total, double? subtotal, double? tax, double? tip, string customerId, string requestId, ContactInformation shipping, int? entryContext = null, ReconciliationDataWithLevel3 reconciliation = null, string serial = null) =>
            new Transaction(requestId: requestId, customerId: customerId, subtotalAmount: subtotal, taxAmount: tax, tipAmount: tip, totalAmount: total, cardEntryContext: entryContext, terminalSerialNumber: serial, shippingInformation: shipping, reconciliationData: reconciliation);

        /// <summary>
        /// Approves or declines a new transaction by the rule at the top of this file, stores it and
        /// answers with it; an approved one takes the given state.
        /// </summary>
        private TransactionResponse Process(MelroRiaCall call, Card card, Transaction t, int state, bool? returnToken, bool? allowPartial, string refusal = null, string signature = null, TransactionResponseEMVDetails emv = null)
        {
            var requested = t.TotalAmount.Value;
            var code = Approved;
            refusal ??= DeclineReason(card);
            if (refusal == null && card.PaymentMethod == GiftCard)
            {
                var gift = giftCards.TryGetValue(card.Number, out var g) && g.Active ? g : null;
                var balance = gift?.Balance ?? 0;
                var given = state == Refund ? requested : Math.Min(balance, requested);
                refusal = gift == null ? "Gift card not active" : given < requested && allowPartial != true ? "Insufficient balance" : null;
                if (refusal == null)
                {
                    code = given < requested ? ApprovedPartial : Approved;
                    t.TotalAmount = given;
                    gift.Balance = Math.Round(state == Refund ? balance + given : balance - given, 2);
                    t.CardBalanceAmount = gift.Balance;
                }
            }
            var now = DateTime.UtcNow;
            t.TransactionID = ++nextTransactionId;
            t.MerchantIdentifier = call.Merchant;
            t.CreateUserName = UserName;
            t.CreateDateUtc = now;
            t.CaptureDateUtc = refusal == null && state != Authorized ? now : (DateTime?)null;
            t.Status = refusal == null ? state : Declined;
            t.PaymentMethod = card.PaymentMethod;
            t.CardEntryMethod = card.EntryMethod;
            t.CardBin = card.Bin;
            t.AccountLast4 = card.Last4;
            t.AccountHolderInformation = card.Holder;
            // The auth code here is the transaction id's last six digits, zero-padded (id 1001
            // gives 001001), whereas a real authorization code comes from the card issuer.
            t.AuthCode = refusal == null ? (t.TransactionID.Value % 1000000).ToString("D6") : null;
            // Every decline here carries the ISO 8583 code 05, do not honor, whatever reason the
            // description gives; real issuers answer with distinct codes, such as 14 for an
            // invalid card number or 54 for an expired card.
            t.IssuerResponseCode = refusal == null ? "00" : "05";
            t.IssuerResponseDescription = refusal ?? "Approved";
            t.NetSubtotalAmount = t.SubtotalAmount;
            t.NetTaxAmount = t.TaxAmount;
            t.NetTipAmount = t.TipAmount;
            t.NetTotalAmount = refusal == null ? t.TotalAmount : 0;
            t.SignatureGathered = signature != null;
            t.EmvApplicationIdentifier = emv?.EmvApplicationIdentifier;
            t.EmvApplicationName = emv?.EmvApplicationName;
            t.EmvCryptogramType = emv?.EmvCryptogramType;
            t.EmvCryptogramValue = emv?.EmvCryptogramValue;
            t.EmvVerificationType = emv?.EmvVerificationType;
            var p = new Payment { Transaction = t, Card = card, AuthenticationKey = call.AuthenticationKey, Signature = signature, Emv = emv };
            payments[t.TransactionID.Value] = p;
            var token = refusal == null && returnToken == true ? CreateToken(call.Merchant, card, t.CustomerId, t.CardEntryContext).TokenGuid : null;
            return Reply(p, refusal == null ? code : HardDecline, requested, token);
        }

        private static TransactionResponse Reply(Payment p, int code, double? requested = null, Guid? token = null)
        {
            var t = p.Transaction;
            return new TransactionResponse(t.TransactionID, t.Status, t.RequestId, requested ?? t.TotalAmount, t.Status == Declined ? 0 : t.TotalAmount, t.TipAmount, token,
                new TransactionResponseIssuerResponseDetails(t.IssuerResponseCode, t.IssuerResponseDescription, authCode: t.AuthCode),
                new TransactionResponseAccountDetails(t.PaymentMethod, t.CardBin, t.AccountLast4, p.Card.ExpirationMonth, p.Card.ExpirationYear, t.CardEntryMethod),
                p.Emv, new TransactionResponseSignatureDetails(p.Signature != null))
            {
                IsSuccessful = code == Approved || code == ApprovedPartial,
                ResponseCode = code,
            };
        }

        private static string DeclineReason(Card card)
        {
            if (card.PaymentMethod == GiftCard)
            {
                return null;
            }
            // An ACH account is judged here only by its routing number's checksum, and an approved
            // debit has no later return, whereas real ACH debits can come back days afterwards,
            // for example as R01 for insufficient funds.
            if (card.PaymentMethod == Ach)
            {
                var d = (card.Routing ?? "").Select(c => c - '0').ToArray();
                var valid = d.Length == 9 && d.All(x => x >= 0 && x <= 9) && (3 * (d[0] + d[3] + d[6]) + 7 * (d[1] + d[4] + d[7]) + d[2] + d[5] + d[8]) % 10 == 0;
                return valid ? null : "Invalid routing number";
            }
            var digits = card.Number.Reverse().Select(c => c - '0').ToArray();
            var sum = digits.Select((x, i) => i % 2 == 0 ? x : x * 2 > 9 ? x * 2 - 9 : x * 2).Sum();
            if (digits.Length < 12 || digits.Any(x => x < 0 || x > 9) || sum % 10 != 0)
            {
                return "Invalid card number";
            }
            if (card.ExpirationYear is int year && card.ExpirationMonth is int month && new DateTime(year, month, 1).AddMonths(1) <= DateTime.UtcNow)
            {
                return "Expired card";
            }
            return null;
        }

        private TransactionResponse Reverse(MelroRiaCall call, Payment p, double? amount, string requestId)
        {
            var t = p.Transaction;
            if (t.Status != Authorized && t.Status != Captured && t.Status != TipAdjusted)
            {
                throw new MelroRiaError(400, "NotReversible", "The transaction is not open for reversal.");
            }
            if (p.DepositId == null)
            {
                // Not yet funded: the reversal voids the amount, back onto a gift card; nothing left means reversed.
                var left = Math.Round(t.NetTotalAmount.Value - (amount ?? t.NetTotalAmount.Value), 2);
                if (left < 0)
                {
                    throw new MelroRiaError(400, "AmountTooLarge", "The amount exceeds the transaction.");
                }
                if (p.Card.PaymentMethod == GiftCard)
                {
                    t.CardBalanceAmount = giftCards[p.Card.Number].Balance = Math.Round(giftCards[p.Card.Number].Balance + t.NetTotalAmount.Value - left, 2);
                }
                t.NetTotalAmount = left;
                t.Status = left == 0 ? Reversed : t.Status;
                t.UpdateDateUtc = DateTime.UtcNow;
                return Reply(p, Approved);
            }
            // Funded: the reversal is a refund of its own, referring to the transaction.
            var refund = amount ?? Math.Round(t.NetTotalAmount.Value - p.Refunded, 2);
            if (refund <= 0 || p.Refunded + refund > t.NetTotalAmount + 0.001)
            {
                throw new MelroRiaError(400, "AmountTooLarge", "The amount exceeds what is left to refund.");
            }
            p.Refunded += refund;
            var r = Sale(refund, null, null, null, t.CustomerId, requestId, null);
            r.ReferenceTransactionID = t.TransactionID;
            return Process(call, p.Card, r, Refund, false, false);
        }

        private Response CancelRefund(Payment p)
        {
            var t = p.Transaction;
            if (t.Status != Refund || p.DepositId != null)
            {
                throw new MelroRiaError(400, "NotCancellable", "Only a refund not yet funded can be cancelled.");
            }
            if (t.ReferenceTransactionID is long original)
            {
                payments[original].Refunded -= t.NetTotalAmount.Value;
            }
            t.Status = RefundCancelled;
            t.NetTotalAmount = 0;
            t.UpdateDateUtc = DateTime.UtcNow;
            return new Response();
        }

        private Payment Find(MelroRiaCall call, long id) =>
            payments.TryGetValue(id, out var p) && p.Transaction.MerchantIdentifier == call.Merchant ? p : throw new MelroRiaError(404, "NotFound", "No such transaction.");

        private Payment FindByRequest(MelroRiaCall call, string requestId) =>
            payments.Values.LastOrDefault(p => requestId != null && p.Transaction.RequestId == requestId && p.Transaction.MerchantIdentifier == call.Merchant)
                ?? throw new MelroRiaError(404, "NotFound", "No transaction has that request id.");

        private static Card Keyed(ClearTextCardData data) => data == null
            ? throw new MelroRiaError(400, "CardRequired", "No card data.")
            : new Card { Number = data.CardNumber, ExpirationMonth = data.ExpirationMonth, ExpirationYear = data.ExpirationYear, Holder = data.BillingInformation };

        private static Card Account(ACHAccountData data) => data == null
            ? throw new MelroRiaError(400, "AccountRequired", "No account data.")
            : new Card { PaymentMethod = Ach, Number = data.AccountNumber, Routing = data.RoutingNumber, Holder = data.BillingInformation };

        /// <summary>
        /// The stand-in's encryption: the encrypted fields hold the track data in base64.
        /// </summary>
        private static string Decrypt(string data)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(data ?? ""));
            }
            catch (FormatException)
            {
                throw new MelroRiaError(400, "UnreadableCard", "The encrypted card data cannot be read.");
            }
        }

        private static Card Encrypted(EncryptedTerminalCardData data) =>
            Track(Decrypt(data?.EncryptedTrack2Data ?? data?.EncryptedSingleStringAllData), Swiped, data?.BillingInformation);

        private static Card Unencrypted(UnencryptedTerminalCardData data) =>
            Track(data?.Track2Data ?? data?.Track1Data, Swiped, data?.BillingInformation);

        /// <summary>
        /// Reads a card from track data: track 2 (";PAN=YYMM...?") or track 1 ("%BPAN^NAME^YYMM...?").
        /// </summary>
        private static Card Track(string track, int entryMethod, AccountHolderInformation holder)
        {
            var parts = (track ?? "").Trim(';', '%', '?', 'B').Split('=', '^');
            var expiry = parts.Length > 1 ? parts[parts.Length == 2 ? 1 : 2] : "";
            if (parts[0].Length == 0 || expiry.Length < 4)
            {
                throw new MelroRiaError(400, "UnreadableCard", "The card data cannot be read.");
            }
            return new Card { Number = parts[0], ExpirationYear = 2000 + int.Parse(expiry.Substring(0, 2)), ExpirationMonth = int.Parse(expiry.Substring(2, 2)), EntryMethod = entryMethod, Holder = holder };
        }

        private static ReconciliationDataWithLevel3 Level3(ReconciliationData data) => data == null ? null
            : new ReconciliationDataWithLevel3(data.InvoiceNumber, null, data.LineItems?.Select(i => new LineItemWithLevel3(i.Amount, i.Description, null, i.Identifiers)).ToList());

        private GiftCardAccount ActiveGiftCard(string number) =>
            number != null && giftCards.TryGetValue(number, out var card) && card.Active ? card : throw new MelroRiaError(400, "NotActive", "The gift card is not active.");

        private GiftCardResponse GiftAction(string number, string requestId, double amount)
        {
            var card = giftCards[number];
            card.Balance = Math.Round(card.Balance + amount, 2);
            requestId ??= Guid.NewGuid().ToString("N");
            card.Actions[requestId] = amount;
            return GiftReply(number, requestId);
        }

        private GiftCardResponse GiftReply(string number, string operationId) =>
            new GiftCardResponse(giftCards[number].Balance, operationId, null, number.Length >= 6 ? number.Substring(0, 6) : null, number.Length > 4 ? number.Substring(number.Length - 4) : number);
    }
}
