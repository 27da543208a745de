// TaldeTo stand-in: hosted payment sessions (create, check, send, cancel, destroy, search, fields, spawn) and the payment page that completes them.
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Hosts
{
    public partial class TaldeToHost
    {
        private const string CheckNames = "sessionid completed approved declinecount gateid transtype authcode declinestr cardtype first6 last4 expmonth expyear processor_token approvedamt tip bal";
        private const string SessionNames = "sessionid date formname clientid siteid priceid transtype first6 last4 approved amount approvedamt reason gateid authcode cancelled completed processortoken decline_count";

        private readonly List<TaldeToSession> sessions = new List<TaldeToSession>();
        // The e-mails and text messages sent: channel, address, message.
        private readonly List<(string, string, string)> sent = new List<(string, string, string)>();
        private int lastSession;

        private string CreateSession(IFormCollection form)
        {
            Login(form);
            string transtype = F(form, "transtype") == "" ? "sale" : F(form, "transtype").ToLowerInvariant();
            if (transtype != "sale" && transtype != "auth")
                throw new TaldeToError("200", "Invalid transtype: " + transtype);
            var session = new TaldeToSession
            {
                Number = ++lastSession, ClientId = I(form, "clientid"), SiteId = I(form, "siteid"), PriceId = I(form, "priceid"),
                FormName = F(form, "formname"), TransType = transtype, Amount = Amount(F(form, "amount")),
            };
            AddUserFields(session, form, "username password clientid siteid priceid formname transtype amount");
            sessions.Add(session);
            return Success("Session created", X("sessionid", session.Id));
        }

        /// <summary>
        /// The session's state and card, then its user fields; those posted here are added first.
        /// </summary>
        private string CheckSession(IFormCollection form)
        {
            Login(form);
            var session = Session(F(form, "sessionid"));
            AddUserFields(session, form, "username password wait waitforcompleted sessionid");
            return Success("", Raw("datablock", Fields(session.Values(), CheckNames) + string.Concat(session.UserFields.Select(f => X(f.Key, f.Value)))));
        }

        /// <summary>
        /// Sends the session's link by e-mail and/or text message.
        /// </summary>
        private string SendSession(IFormCollection form)
        {
            Login(form);
            Open(F(form, "sessionid"));
            return Success("", Send(form, "send_email", "email", "email_result") + Send(form, "send_sms", "phone", "sms_result"));
        }

        private string Send(IFormCollection form, string flag, string address, string result)
        {
            if (!new[] { "1", "true", "y", "yes" }.Contains(F(form, flag).ToLowerInvariant()))
                return "";
            if (F(form, address) == "")
                return Raw(result, X("status", "failed") + X("info", "No " + address + " given"));
            sent.Add((address, F(form, address), F(form, "message")));
            return Raw(result, X("status", "sent") + X("info", F(form, address)));
        }

        private string CancelSession(IFormCollection form)
        {
            Login(form);
            var session = Open(F(form, "sessionid"));
            session.Cancelled = true;
            return Success("Session cancelled", Raw("datablock", Fields(session.Values(), "sessionid cancelled")));
        }

        private string DestroySession(IFormCollection form)
        {
            Login(form);
            sessions.Remove(Session(F(form, "sessionid")));
            return Success("Session destroyed", Raw("datablock", X("sessionid", F(form, "sessionid"))));
        }

        private string SpawnSession(IFormCollection form) => Success("Session spawned", X("sessionid", Spawn(F(form, "sessionid"), F(form, "amount")).Id));

        private string SearchSessions(IFormCollection form)
        {
            Login(form);
            var inRange = Range(form);
            XElement search = ParseXml(F(form, "searchxml"), "searchxml");
            var found = Order(sessions.Where(s => inRange(s.Date) && Matches(search, s.Values(), s.Payment?.CardNumber ?? "")), search, s => s.Number);
            return Success("", Raw("Sessions", string.Concat(found.Select(s => Record("session", s.Values(), SessionNames)))));
        }

        private string GetSessionFields(IFormCollection form)
        {
            Login(form);
            var fields = Session(F(form, "sessionid")).UserFields;
            return Success("", Raw("fields", string.Concat(fields.Select(f => Raw("field", X("fieldname", f.Key) + X("fieldvalue", f.Value))))));
        }

        private void MapPaymentPage(WebApplication app)
        {
            app.MapGet("/taldeto/soft/showsession.asp", (string sessionid) => Page(sessionid, null));
            app.MapPost("/taldeto/soft/showsession.asp", async (HttpContext context, string sessionid) => Page(sessionid, await context.Request.ReadFormAsync()));
            app.MapGet("/taldeto/soft/multisession.asp", (string sessionid, string amount) => Page(null, null, () => Spawn(sessionid, amount ?? "")));
        }

        /// <summary>
        /// The hosted payment page. A post of cardnumber, expmonth and expyear charges the session's
        /// amount: an approved charge completes the session, a declined one is counted. With spawn,
        /// it spawns a session and shows that one.
        /// </summary>
        private IResult Page(string sessionid, IFormCollection card, System.Func<TaldeToSession> spawn = null)
        {
            lock (this)
            {
                try
                {
                    var session = spawn == null ? Open(sessionid) : spawn();
                    string text = "Pay " + Money(session.Amount) + " (" + session.FormName + ")";
                    if (card != null)
                    {
                        var t = Charge(new TaldeToTransaction
                        {
                            TransType = session.TransType, Amount = session.Amount, SiteId = session.SiteId, ClientId = session.ClientId,
                            CardNumber = F(card, "cardnumber"), ExpMonth = F(card, "expmonth"), ExpYear = F(card, "expyear"),
                        });
                        if (t.Approved)
                            session.Payment = t;
                        else
                            (session.DeclineCount, session.DeclineStr) = (session.DeclineCount + 1, t.Reason);
                        text = t.Approved ? "Approved " + t.AuthCode : "Declined: " + t.Reason;
                    }
                    return Results.Content("<html><body><p>" + SecurityElement.Escape(text) + "</p><form method=\"post\" action=\"showsession.asp?sessionid=" + session.Id
                        + "\"><input name=\"cardnumber\"/><input name=\"expmonth\"/><input name=\"expyear\"/><button>Pay</button></form></body></html>", "text/html");
                }
                catch (TaldeToError e)
                {
                    return Results.BadRequest(e.Message);
                }
            }
        }

        private TaldeToSession Session(string id) => sessions.FirstOrDefault(s => s.Id == id) ?? throw new TaldeToError("300", "No session " + id);

        /// <summary>
        /// A session that can still be paid: neither cancelled nor completed.
        /// </summary>
        private TaldeToSession Open(string id)
        {
            var session = Session(id);
            if (session.Cancelled || session.Payment != null)
                throw new TaldeToError("400", "Session " + id + " is " + (session.Cancelled ? "cancelled" : "completed"));
            return session;
        }

        /// <summary>
        /// A new session like the given one, for the amount given or else the same amount.
        /// </summary>
        private TaldeToSession Spawn(string id, string amount)
        {
            var parent = Session(id);
            var child = new TaldeToSession
            {
                Number = ++lastSession, ClientId = parent.ClientId, SiteId = parent.SiteId, PriceId = parent.PriceId, FormName = parent.FormName,
                TransType = parent.TransType, Amount = amount == "" ? parent.Amount : Amount(amount), UserFields = new Dictionary<string, string>(parent.UserFields),
            };
            sessions.Add(child);
            return child;
        }

        private static void AddUserFields(TaldeToSession session, IFormCollection form, string fixedNames)
        {
            foreach (var field in form.Where(f => !fixedNames.Split(' ').Contains(f.Key)))
                session.UserFields[field.Key] = field.Value.ToString();
        }
    }
}
