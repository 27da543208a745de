// MelroRia stand-in: the payment terminals, plain stand-ins whose keyed input and connection status
// a test sets, the terminal operations and the processing health checks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MelroRia.Models;

namespace Hosts
{
    /// <summary>
    /// A stand-in terminal. What the customer keys in is queued with Key, one entry a prompt: a
    /// card as track 2 data ("PAN=YYMM"), an amount, a zip, a phone number, an option or a signature.
    /// A prompt finding nothing keyed times out and leaves the terminal locked until it is unlocked.
    /// </summary>
    public sealed class MelroRiaTerminal
    {
        private readonly Queue<string> keyed = new Queue<string>();

        internal MelroRiaTerminal(int id, string description)
        {
            Id = id;
            SerialNumber = "MR" + (100000 + id);
            Description = description;
        }

        public int Id { get; }

        public string SerialNumber { get; }

        public string Description { get; }

        public bool Connected { get; set; } = true;

        public bool Active { get; set; } = true;

        public bool Locked { get; internal set; }

        public string Screen { get; internal set; } = "";

        public string LastSent { get; private set; }

        public string LastReceived { get; private set; }

        public void Key(params string[] inputs)
        {
            lock (keyed)
            {
                foreach (var input in inputs)
                {
                    keyed.Enqueue(input);
                }
            }
        }

        /// <summary>
        /// Shows a message and takes what the customer keyed in answer, or null when nothing was.
        /// </summary>
        internal string Exchange(string message)
        {
            lock (keyed)
            {
                Screen = LastSent = message;
                return LastReceived = keyed.Count > 0 ? keyed.Dequeue() : null;
            }
        }
    }

    public partial class MelroRiaHost
    {
        private readonly List<MelroRiaTerminal> terminals = new List<MelroRiaTerminal>();

        /// <summary>
        /// Connects a new terminal to the gateway; the stand-in's own call, for tests.
        /// </summary>
        public MelroRiaTerminal AddTerminal(string description = "Counter")
        {
            lock (gate)
            {
                var terminal = new MelroRiaTerminal(terminals.Count + 1, description);
                terminals.Add(terminal);
                return terminal;
            }
        }

        private void MapTerminals()
        {
            Route("GET", "terminals", call =>
            {
                var listed = terminals.Where(t => t.Active || call.Bool("includeInactive") == true);
                var page = Page(listed, call.Int("skip"), call.Int("take"), out _, out _);
                return new GetTerminalsForMerchantResponse(page.Select(t => new TerminalForSingleMerchant(new TerminalMerchantData(t.Description), t.Id, t.Active, t.SerialNumber, "MR-1")).ToList());
            });
            Route("POST", "terminals/unlock", call =>
            {
                var terminal = Terminal(call.Required(call.Int("terminalIdentifier"), "terminalIdentifier"), false);
                terminal.Locked = false;
                terminal.Screen = "";
                return new Response();
            });
            Route("POST", "terminals/clear-screen", call =>
            {
                Terminal(call.Required(call.Int("terminalIdentifier"), "terminalIdentifier")).Screen = "";
                return new Response();
            });
            Route("GET", "terminals/get-terminal-connection-status", call =>
            {
                var t = terminals.FirstOrDefault(x => x.Id == call.Int("terminalIdentifier")) ?? throw new MelroRiaError(404, "NotFound", "No such terminal.");
                var status = (t.Connected ? "Connected" : "Disconnected") + (t.Locked ? ", locked" : "") + "; last sent: " + t.LastSent + "; last received: " + t.LastReceived;
                return new TerminalConnectionStatusResponse { Status = status };
            });
            Route("POST", "terminals/prompt-amount", call => new GetTerminalInputAmountResponse(Number(Prompt(call, "Enter amount")), 1));
            Route("POST", "terminals/prompt-tip", call => new GetTerminalInputTipResponse(Number(Prompt(call, "Enter tip")), 1));
            Route("POST", "terminals/prompt-zip", call => new GetTerminalInputZipResponse(Prompt(call, "Enter zip code"), 1));
            Route("POST", "terminals/prompt-phone", call => new GetTerminalInputPhoneResponse(Prompt(call, "Enter phone number"), 1));
            Route("POST", "terminals/prompt-selection", call =>
            {
                var options = call.Texts("options");
                var choice = Prompt(call, string.Join("\n", call.Texts("promptTextLines").Concat(options)));
                var index = Array.IndexOf(options, choice);
                return index < 0 ? throw new MelroRiaError(400, "NoSuchOption", "The keyed choice is not one of the options.") : new GetTerminalSelectionResponse(index, choice);
            });

            Route("GET", "health/card-not-present", call => new HealthCheckResponse(0));
            Route("GET", "health/card-present", call =>
            {
                // Card present processing needs a terminal that is connected.
                var healthy = terminals.Any(t => t.Connected && t.Active);
                return new HealthCheckResponse(healthy ? 0 : 1, healthy, healthy ? Approved : ErrorCode);
            });
        }

        private MelroRiaTerminal Terminal(int id, bool ready = true)
        {
            var terminal = terminals.FirstOrDefault(t => t.Id == id) ?? throw new MelroRiaError(404, "NotFound", "No such terminal.");
            if (!terminal.Connected)
            {
                throw new MelroRiaError(409, "TerminalDisconnected", "The terminal is not connected.");
            }
            if (ready && terminal.Locked)
            {
                throw new MelroRiaError(409, "TerminalLocked", "The terminal is locked; unlock it first.");
            }
            return terminal;
        }

        private static string Await(MelroRiaTerminal terminal, string message) =>
            terminal.Exchange(message) ?? throw Timeout(terminal);

        private static MelroRiaError Timeout(MelroRiaTerminal terminal)
        {
            terminal.Locked = true;
            return new MelroRiaError(409, "TerminalTimeout", "Nothing was keyed on the terminal.");
        }

        private string Prompt(MelroRiaCall call, string message)
        {
            var terminal = Terminal(call.Required(call.Int("terminalIdentifier"), "terminalIdentifier"));
            var input = Await(terminal, message);
            if (call.Bool("clearScreenOnCompletion") == true)
            {
                terminal.Screen = "";
            }
            return input;
        }

        private static double Number(string input) =>
            double.TryParse(input, NumberStyles.Number, CultureInfo.InvariantCulture, out var value) ? value : throw new MelroRiaError(400, "NotANumber", "The keyed value is not a number.");

        /// <summary>
        /// Has the customer present a card on the terminal and, when asked, sign for the payment.
        /// </summary>
        private TransactionResponse TerminalSale(MelroRiaCall call, int terminalId, int? signatureRequestType, AccountHolderInformation billing, Transaction t, int state, bool? returnToken, bool? allowPartial)
        {
            var terminal = Terminal(terminalId);
            var card = Track(Await(terminal, "Present card: " + t.TotalAmount?.ToString("0.00", CultureInfo.InvariantCulture)), Swiped, billing);
            t.TerminalId = terminalId;
            t.TerminalSerialNumber = terminal.SerialNumber;
            var signature = signatureRequestType > 0 && DeclineReason(card) == null ? terminal.Exchange("Sign here") : null;
            return Process(call, card, t, state, returnToken, allowPartial, signature: signature);
        }
    }
}
