/*
 * Drives an IMelroRiaClient, built by ElmerenClientFactory for the host at
 * StandIns.Hosts.MelroRiaAddress, through its authentication-key, charge, authorize-capture,
 * reversal, lookup, ACH, gift-card and error paths, one xUnit fact each. Static helpers build
 * cards, ACH accounts and track strings that share one future expiry year. Tests that need a
 * terminal, request id or merchant create a fresh one, so repeated runs against the same host do
 * not find earlier records. The asserted statuses, balances and codes are what the host returns,
 * so a change on either side must keep the two in step.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using MelroRia;
using MelroRia.Models;
using Microsoft.Rest;
using Xunit;
using Zenlelix.Common.Integrations.Elmeren;

namespace Enterprise.Tests.MelroRiaModels
{
    public class MelroRiaPaymentTests
    {
        /// <summary>
        /// Two years past the current UTC year, so every expiry built from it lies in the future;
        /// Year % 100 keeps its last two digits for the track strings.
        /// </summary>
        internal static readonly int Year = DateTime.UtcNow.Year + 2;

        /// <summary>
        /// Built from Year when the type loads, so its two-digit year always matches the
        /// expirationYear that Card() uses.
        /// </summary>
        internal static readonly string Visa2 = ";4111111111111111=" + Year % 100 + "12101?";

        /// <summary>
        /// A property, so each read calls the factory again and a test that reads it once keeps
        /// that client for all its calls.
        /// </summary>
        internal static IMelroRiaClient Client =>
            ElmerenClientFactory.GetClient(StandIns.Hosts.MelroRiaAddress.ToString(), StandIns.Hosts.MelroRia.UserName, StandIns.Hosts.MelroRia.Password);

        /// <summary>
        /// The number is optional so the decline test can pass one that differs from the default
        /// only in its last digit.
        /// </summary>
        internal static ClearTextCardData Card(string number = "4111111111111111") => new ClearTextCardData(number, "123", expirationMonth: 12, expirationYear: Year);

        /// <summary>
        /// The ACH test passes a different routing number here and expects that charge to fail.
        /// </summary>
        internal static ACHAccountData Account(string routing = "021000021") => new ACHAccountData(routing, "123456789", 1);

        /// <summary>
        /// Only Base64-encodes the UTF-8 bytes; the Encrypted* charge and authorize calls below
        /// still accept the result as card data.
        /// </summary>
        internal static string Encrypt(string track) => Convert.ToBase64String(Encoding.UTF8.GetBytes(track));

        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens; used for request ids and merchant names
        /// so each run's values are new.
        /// </summary>
        private static string NewId() => Guid.NewGuid().ToString("N");

        [Fact]
        public void Issues_authentication_keys_that_stand_in_for_the_password_and_a_single_sign_on_url()
        {
            // The result is dropped: the test only needs this construction with a wrong password
            // not to throw, since the password is checked per call, as the last test shows.
            ElmerenClientFactory.GetClientWithHttpClient(StandIns.Hosts.MelroRiaAddress.ToString(), StandIns.Hosts.MelroRia.UserName, "wrong password");
            var client = Client;
            var tokenKey = client.CreateTokenAuthenticationKey(new TokenAuthenticationKeyRequest()).AuthenticationKey;
            var paymentKey = client.GetPaymentAuthenticationKey(new PaymentAuthenticationKeyRequest(5)).AuthenticationKey;
            var ssoKey = client.GetSingleSignOnAuthenticationKey(new SingleSignOnAuthenticationKeyRequest("u1", "Ann", "Lee", "ann@example.com", "555", new int?[0], new[] { "m" }, "Shop", "#000", "#111", "#222", "#333", "#444", "#555", "https://example.com/")).AuthenticationKey;

            // All three keys must differ; Distinct over the three strings must leave three.
            Assert.Equal(3, new[] { tokenKey, paymentKey, ssoKey }.Distinct().Count());
            // The token key passed as password must be accepted in place of the account password.
            Assert.NotNull(client.GetTokenforClearTextCard(new ClearTextCardTokenRequest(Card()), password: tokenKey).Token);
            // The address's ToString is joined with "sso?key=", so the host must return URLs under
            // that same base.
            Assert.StartsWith(StandIns.Hosts.MelroRiaAddress + "sso?key=", client.GetSSOURL().Url);
        }

        [Fact]
        public void Charges_a_card_in_one_step_from_every_kind_of_card_data_and_declines_a_bad_number()
        {
            var client = ElmerenClientFactory.GetClientWithHttpClient(StandIns.Hosts.MelroRiaAddress.ToString(), StandIns.Hosts.MelroRia.UserName, StandIns.Hosts.MelroRia.Password);
            var terminal = StandIns.Hosts.MelroRia.AddTerminal();
            // The terminal charge at index 1 takes its last four, 4444, and its gathered signature
            // from what is keyed here.
            terminal.Key("5555555555554444=" + Year % 100 + "12", "A. Signer");
            // returnToken: true so first.Token can feed the token charge in the array below.
            var first = client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card(), 10, returnToken: true));
            var charges = new[]
            {
                first,
                client.ChargewithCloudTerminal(new TerminalChargeRequest(terminal.Id, 11, signatureRequestType: 1)),
                client.ChargeEncryptedTerminalCard(new EncryptedTerminalCardChargeRequest(new EncryptedTerminalCardData(1, encryptedTrack2Data: Encrypt(Visa2)), 12)),
                client.ChargeUnencryptedTerminalCard(new UnencryptedTerminalCardChargeRequest(new UnencryptedTerminalCardData(track2Data: Visa2), 13)),
                client.ChargeCardToken(new CardTokenChargeRequest(first.Token.ToString(), 14)),
                client.ChargeEncryptedEmvTerminalCard(new EncryptedEmvTerminalCardChargeRequest { EncryptedEmvTerminalCardData = new EncryptedEmvTerminalCardData { CardData = Encrypt(Visa2) }, TotalAmount = 15 }),
            };

            // Every charge, whatever its card data, must be successful with status 2.
            Assert.All(charges, c => Assert.Equal((true, 2), (c.IsSuccessful.Value, c.Status.Value)));
            // Amounts 10 to 15 are checked in array order, so reordering the array means
            // reordering this list.
            Assert.Equal(new double?[] { 10, 11, 12, 13, 14, 15 }, charges.Select(c => c.ApprovedAmount));
            Assert.Equal("4444", charges[1].AccountDetails.AccountLast4);
            Assert.True(charges[1].SignatureDetails.SignatureGathered);
            Assert.Equal("A0000000031010", charges[5].EmvDetails.EmvApplicationIdentifier);
            // Expected result: not successful, response code 3, approved amount 0.
            var declined = client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card("4111111111111112"), 10));
            Assert.Equal((false, 3, 0.0), (declined.IsSuccessful.Value, declined.ResponseCode.Value, declined.ApprovedAmount.Value));
        }

        [Fact]
        public void Authorizes_then_captures_and_adjusts_the_tip()
        {
            var client = Client;
            var terminal = StandIns.Hosts.MelroRia.AddTerminal();
            terminal.Key("4111111111111111=" + Year % 100 + "12");
            // The token feeds AuthorizeCardToken, the fifth authorization.
            var token = client.GetTokenforClearTextCard(new ClearTextCardTokenRequest(Card())).Token.ToString();
            var authorizations = new[]
            {
                client.AuthorizeClearTextCard(new ClearTextCardAuthorizationRequest(Card(), 50)),
                client.AuthorizewithCloudTerminal(new TerminalAuthorizationRequest(terminal.Id, 50)),
                client.AuthorizeEncryptedTerminalCard(new EncryptedTerminalCardAuthorizationRequest(new EncryptedTerminalCardData(1, encryptedTrack2Data: Encrypt(Visa2)), 50)),
                client.AuthorizeUnencryptedTerminalCard(new UnencryptedTerminalCardAuthorizationRequest(new UnencryptedTerminalCardData(track2Data: Visa2), 50)),
                client.AuthorizeCardToken(new CardTokenAuthorizationRequest(token, 50)),
            };
            Assert.All(authorizations, a => Assert.Equal(1, a.Status));

            // Each capture sends 40 and 5 and must come back with status 2 and a total of 45.
            var captured = authorizations.Select(a => client.CaptureTransaction(a.TransactionID.Value, new CaptureTransactionRequest(40, 5))).ToList();
            Assert.All(captured, c => Assert.Equal((2, 45.0), (c.Status.Value, c.TotalAmount.Value)));
            // Setting the tip to 8 gives 48, that is 45 - 5 + 8, so the 5 sent with the capture is
            // the amount the new tip replaces.
            var adjusted = client.AdjustTipAmount(captured[0].TransactionID.Value, new AdjustTipRequest(8));
            Assert.Equal((3, 48.0, 8.0), (adjusted.Status.Value, adjusted.TotalAmount.Value, adjusted.TipAmount.Value));
            // A second capture of the same transaction must be refused with 400.
            var again = Assert.Throws<HttpOperationException>(() => client.CaptureTransaction(captured[0].TransactionID.Value, new CaptureTransactionRequest()));
            Assert.Equal(HttpStatusCode.BadRequest, again.Response.StatusCode);
        }

        [Fact]
        public void Voids_before_funding_refunds_after_and_cancels_refunds()
        {
            var client = Client;
            var melroria = StandIns.Hosts.MelroRia;
            var (saleId, refundId) = (NewId(), NewId());
            var sale = client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card(), 30, returnToken: true));
            // Before a deposit the sale offers only option 0, and reversing it yields status 4;
            // the same holds when reversing by request id.
            Assert.Equal(new int?[] { 0 }, client.GetReversalOptions(sale.TransactionID.Value).ReversalOptions);
            Assert.Equal(4, client.ReverseTransaction(sale.TransactionID.Value).Status);
            client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card(), 30, requestID: saleId));
            Assert.Equal(4, client.ReverseTransactionbyRequestID(saleId).Status);

            // A unique merchant makes Deposit fund only this test's charge.
            var merchant = "refunds-" + NewId();
            var funded = client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card(), 20), merchant: merchant).TransactionID.Value;
            // After the deposit the options become 1 and 2 and 20 is refundable.
            melroria.Deposit(merchant, DateTime.UtcNow);
            var options = client.GetReversalOptions(funded, merchant: merchant);
            Assert.Equal(new int?[] { 1, 2 }, options.ReversalOptions);
            Assert.Equal(20, options.RefundableAmount);
            // A partial refund of 5 leaves 20 - 5 = 15 refundable; cancelling it restores 20.
            var refund = client.ReverseTransaction(funded, new ReverseTransactionRequest(5), merchant: merchant);
            Assert.Equal((5, 5.0), (refund.Status.Value, refund.TotalAmount.Value));
            Assert.Equal(15, client.GetReversalOptions(funded, merchant: merchant).RefundableAmount);
            Assert.True(client.CancelRefund(refund.TransactionID.Value, merchant: merchant).IsSuccessful);
            Assert.Equal(20, client.GetReversalOptions(funded, merchant: merchant).RefundableAmount);

            // Uses the token of the sale reversed above; the refund by token still succeeds with
            // status 5 and total 7.
            var tokenRefund = client.Refundtocardtoken(new RefundToCardTokenRequest(sale.Token.ToString(), 7, requestID: refundId));
            Assert.Equal((5, 7.0), (tokenRefund.Status.Value, tokenRefund.TotalAmount.Value));
            client.CancelRefundbyRequestID(refundId);
            // After the cancel by request id the refund must show status 7.
            Assert.Equal(7, client.GetTransactionDetails(tokenRefund.TransactionID.Value).Transaction.Status);
        }

        [Fact]
        public void Looks_up_a_transaction_by_id_request_id_and_authentication_key_with_its_signature()
        {
            var client = Client;
            var requestId = NewId();
            var terminal = StandIns.Hosts.MelroRia.AddTerminal();
            terminal.Key("4111111111111111=" + Year % 100 + "12", "John Hancock");
            var key = client.GetPaymentAuthenticationKey(new PaymentAuthenticationKeyRequest(9)).AuthenticationKey;
            // The payment key serves as password and the request id is kept for the lookup below.
            var id = client.ChargewithCloudTerminal(new TerminalChargeRequest(terminal.Id, 9, signatureRequestType: 1, requestID: requestId), password: key).TransactionID;

            var transaction = client.GetTransactionDetails(id.Value).Transaction;
            // Amount, terminal and signature flag must all come back from the terminal charge.
            Assert.Equal((9.0, terminal.Id, true), (transaction.TotalAmount.Value, transaction.TerminalId.Value, transaction.SignatureGathered.Value));
            Assert.Equal(id, client.GetTransactionDetailsbyRequestID(requestId).Transaction.TransactionID);
            Assert.Equal(id, client.GetTransactionsByAuthenticationKey(key, 0).Transaction.TransactionID);
            // The signature is the signer name given to Key above.
            Assert.Equal("John Hancock", client.GetTransactionSignature(id.Value).Signature);
        }

        [Fact]
        public void Charges_a_clear_text_ach_account_and_its_token()
        {
            var client = Client;
            var charge = client.ChargeClearTextACH(new ClearTextACHTransactionRequest(Account(), 25, new ReconciliationData("INV-7"), returnToken: true));
            var byToken = client.ChargeACHToken(new ACHTokenTransactionRequest(charge.Token.ToString(), 30));

            // Expected payment method 2, and last four 6789 taken from the account number
            // "123456789".
            Assert.Equal((true, 2, "6789"), (charge.IsSuccessful.Value, charge.AccountDetails.PaymentMethod.Value, charge.AccountDetails.AccountLast4));
            Assert.Equal((true, 30.0), (byToken.IsSuccessful.Value, byToken.ApprovedAmount.Value));
            Assert.Equal("INV-7", client.GetTransactionDetails(charge.TransactionID.Value).Transaction.ReconciliationData.InvoiceNumber);
            // Same account but a different routing number, so only the routing decides the
            // failure.
            Assert.False(client.ChargeClearTextACH(new ClearTextACHTransactionRequest(Account("021000022"), 5)).IsSuccessful);
        }

        [Fact]
        public void Activates_loads_voids_and_charges_a_gift_card()
        {
            var client = Client;
            // Ticks modulo 10^12 gives up to 12 digits and changes each run; leading zeros are not
            // padded, so the number's length can vary.
            var card = new ClearTextGiftCardData("6000" + DateTime.UtcNow.Ticks % 1000000000000);
            var addId = NewId();

            // Activation with 50, adding 20 gives 70, and voiding that add by its request id
            // returns to 50.
            Assert.Equal(50, client.ActivateGiftCardClearText(new ClearTextGiftCardAmountRequest(card, 50)).Balance);
            Assert.Equal(70, client.AddValueToGiftCardClearText(new ClearTextGiftCardAmountRequest(card, 20) { RequestID = addId }).Balance);
            Assert.Equal(50, client.VoidGiftCardManagementActionByRequestID(addId, new GiftCardVoidRequest()).Balance);
            // Asking 60 against a balance of 50 with partial authorization approves 50 with
            // response code 2 and leaves a balance of 0.
            var charge = client.ChargeClearTextGiftCard(new ClearTextGiftCardTransactionRequest(card, 60) { AllowPartialAuthorization = true });
            Assert.Equal((2, 50.0), (charge.ResponseCode.Value, charge.ApprovedAmount.Value));
            Assert.Equal(0, client.CheckGiftCardBalanceClearText(new ClearTextGiftCardRequest(card)).Balance);
        }

        [Fact]
        public void Refuses_an_invalid_request_before_sending_and_raises_a_wrong_password()
        {
            var client = Client;
            // An amount of 0 fails Microsoft.Rest validation on the client, naming TotalAmount as
            // the target.
            var invalid = Assert.Throws<ValidationException>(() => client.ChargeClearTextCard(new ClearTextCardChargeRequest(Card(), 0)));
            Assert.Equal("TotalAmount", invalid.Target);

            // A wrong per-call password must yield 401, with a body that reads as Response holding
            // exactly one detail, coded "Unauthorized"; Single() throws if there are more or none.
            var refused = Assert.Throws<HttpOperationException>(() => client.GetSSOURL(password: "wrong"));
            Assert.Equal(HttpStatusCode.Unauthorized, refused.Response.StatusCode);
            Assert.Equal("Unauthorized", ((Response)refused.Body).ResponseDetails.Single().Code);
        }
    }
}
