/*
 * Exercises MelroRia tokens and cloud terminals on the in-process host. One test makes a token
 * from each kind of source. It then takes a card token through update, disable and enable, and
 * through an expired date that the account updater renews. The other tests queue keyed input on a
 * terminal, prompt for it, gather a contract signature and read the health checks. Input is keyed
 * with Key before the prompts that read it, and each prompt takes one value in the order keyed.
 */
using System;
using System.Linq;
using System.Text;
using MelroRia;
using MelroRia.Models;
using Microsoft.Rest;
using Xunit;
using static Enterprise.Tests.MelroRiaModels.MelroRiaPaymentTests;

namespace Enterprise.Tests.MelroRiaModels
{
    public class MelroRiaTokenAndTerminalTests
    {
        [Fact]
        public void Tokenizes_updates_disables_enables_and_renews_tokens_through_the_account_updater()
        {
            var client = Client;
            // Taken one second early so that tokens the account updater changes later in this test
            // fall inside the GetUpdatedTokens window.
            var start = DateTime.UtcNow.AddSeconds(-1);
            var terminal = StandIns.Hosts.MelroRia.AddTerminal();
            // Keyed before the cloud-terminal token request, which reads this entry from the
            // terminal.
            terminal.Key("5555555555554444=" + Year % 100 + "12");
            var tokens = new[]
            {
                client.GetTokenforClearTextCard(new ClearTextCardTokenRequest(Card(), customerId: "c-6")),
                client.GetTokenwithCloudTerminal(new TerminalTokenRequest(terminal.Id)),
                client.GetTokenforEncryptedTerminalCard(new EncryptedTerminalCardTokenRequest(new EncryptedTerminalCardData(1, encryptedTrack2Data: Encrypt(Visa2)))),
                client.GetTokenforUnencryptedTerminalCard(new UnencryptedTerminalCardTokenRequest(new UnencryptedTerminalCardData(track2Data: Visa2))),
                client.GetTokenforClearTextACH(new ACHTokenRequest(Account())),
            };
            Assert.All(tokens, t => Assert.NotNull(t.Token));
            // Index 0 is the clear-text card token made with customer ID c-6.
            var card = tokens[0].Token.ToString();

            client.UpdateToken(card, new UpdateTokenRequest(6));
            var info = client.GetTokenInfo(card).TokenData;
            Assert.Equal((6, "c-6", "1111"), (info.ExpirationMonth.Value, info.CustomerId, info.AccountLast4));
            client.DisableToken(card);
            // A disabled token is refused for a charge, and after EnableToken the same charge
            // succeeds.
            Assert.False(client.ChargeCardToken(new CardTokenChargeRequest(card, 5)).IsSuccessful);
            client.EnableToken(card);
            Assert.True(client.ChargeCardToken(new CardTokenChargeRequest(card, 5)).IsSuccessful);

            // Month 1 of 2020 sets an expiry already past. IncludeInAccountUpdater then replaces
            // it with a later year, as the next assertion checks.
            client.UpdateToken(card, new UpdateTokenRequest(1, 2020));
            client.IncludeInAccountUpdater(new IncludeInAccountUpdaterRequest(new[] { card }));
            Assert.True(client.GetTokenInfo(card).TokenData.ExpirationYear > DateTime.UtcNow.Year);
            // The updater's change is listed with LastUpdatedBy 2.
            Assert.Contains(client.GetUpdatedTokens(start).TokenData, t => t.TokenGuid == tokens[0].Token && t.LastUpdatedBy == 2);
            var summary = client.GetUpdatedTokensSummary(start);
            // One updated token and one unique update since start, which counts only the updater's
            // change.
            Assert.Equal((1, 1), (summary.TotalAccountUpdaterUpdatedTokens.Value, summary.TotalUniqueAccountUpdaterUpdates.Value));
            // Index 4 is the ACH token, and the updater call for it fails with an HTTP error.
            Assert.Throws<HttpOperationException>(() => client.IncludeInAccountUpdater(new IncludeInAccountUpdaterRequest(new[] { tokens[4].Token.ToString() })));
        }

        [Fact]
        public void Lists_a_terminal_prompts_on_it_and_reports_its_connection_status()
        {
            var client = Client;
            var terminal = StandIns.Hosts.MelroRia.AddTerminal("Bar");
            // Queued answers, taken one per prompt in order: amount, tip, zip, phone, then the
            // selection.
            terminal.Key("12.50", "2.00", "90210", "5551234567", "Large");
            var listed = client.GetTerminalsforamerchant(includeInactive: false).Terminals.Single(t => t.TerminalId == terminal.Id);
            Assert.Equal(("Bar", terminal.SerialNumber), (listed.TerminalMerchantData.TerminalDescription, listed.SerialNumber));

            Assert.Equal(12.5, client.GetAmountInputUsingTerminal(terminal.Id, false).InputAmount);
            Assert.Equal(2.0, client.GetTipInputUsingTerminal(terminal.Id, false).InputTip);
            Assert.Equal("90210", client.GetZipInputUsingTerminal(terminal.Id, false).InputZip);
            Assert.Equal("5551234567", client.GetPhoneInputUsingTerminal(terminal.Id, true).InputPhone);
            // After the input prompts the terminal screen reads empty.
            Assert.Equal("", terminal.Screen);
            var selection = client.GetSelectionUsingTerminal(terminal.Id, new[] { "Pick a size" }, new[] { "Small", "Large" }, false);
            // Large is at index 1 of the options offered, which matches the keyed answer.
            Assert.Equal((1, "Large"), (selection.SelectedIndex.Value, selection.SelectedOption));
            // The status text ends with the last value the terminal received.
            Assert.EndsWith("last received: Large", client.GetTerminalConnectionStatus(terminal.Id).Status);
            client.ClearTerminalScreen(terminal.Id);
            Assert.Equal("", terminal.Screen);

            // Nothing keyed: the prompt times out and the terminal stays locked until unlocked.
            Assert.Throws<HttpOperationException>(() => client.GetZipInputUsingTerminal(terminal.Id, false));
            Assert.StartsWith("Connected, locked", client.GetTerminalConnectionStatus(terminal.Id).Status);
            client.UnlockTerminal(terminal.Id);
            // Connected is set on the terminal object directly, so the next status reads
            // Disconnected.
            terminal.Connected = false;
            Assert.StartsWith("Disconnected;", client.GetTerminalConnectionStatus(terminal.Id).Status);
        }

        [Fact]
        public void Sends_a_contract_to_a_terminal_for_signature_and_reads_it_back_signed()
        {
            var client = Client;
            var terminal = StandIns.Hosts.MelroRia.AddTerminal();
            // The keyed text is what the terminal returns as the signature, and the read-back
            // below decodes the image bytes as UTF-8 to get it again.
            terminal.Key("J. Smith");
            var posted = client.GetContractSignatureUsingTerminal(new PostContractForSignatureWithTerminalRequest(terminal.Id, new Contract("I agree.", "Lease")));
            Assert.True(posted.SignatureGathered);

            // The contract is read back by the ID that the signature post returned.
            var contract = client.GetContractWithSignature(posted.ContractId.Value).Contract;
            Assert.Equal(("I agree.", "Lease", "J. Smith"), (contract.Text, contract.Header, Encoding.UTF8.GetString(contract.SignatureImageData)));
        }

        [Fact]
        public void Reports_card_present_and_card_not_present_processing_health()
        {
            var client = Client;
            StandIns.Hosts.MelroRia.AddTerminal();
            var present = client.GetCardPresentProcessingHealthStatus();
            var notPresent = client.GetCardNotPresentProcessingHealthStatus();
            // Both checks report success with response type 0.
            Assert.Equal((true, 0, true, 0), (present.IsSuccessful.Value, present.HealthCheckResponseType.Value, notPresent.IsSuccessful.Value, notPresent.HealthCheckResponseType.Value));
        }
    }
}
