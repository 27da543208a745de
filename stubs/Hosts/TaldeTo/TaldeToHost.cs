// Stand-in for the TaldeTo card gateway under /taldeto/: its transaction, report and session services and its hosted payment page, with one merchant account and in-memory state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Hosts
{
    public partial class TaldeToHost
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// The merchant account that every service except spawning and the payment page checks.
        /// </summary>
        public string Username { get; set; } = "merchant";

        public string Password { get; set; } = "secret";

        public void Map(WebApplication app)
        {
            var services = new Dictionary<string, Func<IFormCollection, string>>(StringComparer.OrdinalIgnoreCase)
            {
                ["wswebservices/transact.asmx/ProcessTransaction"] = ProcessTransaction,
                ["wswebservices/transact.asmx/CloseBatch"] = CloseBatch,
                ["wswebservices/reports.asmx/GetBatchHistory2"] = GetBatchHistory,
                ["wswebservices/reports.asmx/GetBatchSummary2"] = GetBatchSummary,
                ["wswebservices/reports.asmx/GetDailySummary"] = GetDailySummary,
                ["wswebservices/reports.asmx/SearchTransactions2"] = SearchTransactions,
                ["wswebservices/reports.asmx/GetTransactionDetails2"] = GetTransactionDetails,
                ["wswebservices/reports.asmx/GetOpenAuths2"] = GetOpenAuths,
                ["wswebservices/reports.asmx/GetClosedBatchTransactions2"] = GetClosedBatchTransactions,
                ["wswebservices/reports.asmx/GetOpenBatch2"] = GetOpenBatch,
                ["wswebservices/sessions.asmx/SearchSessions"] = SearchSessions,
                ["wswebservices/sessions.asmx/GetSessionFields"] = GetSessionFields,
                ["soft/createsession.asp"] = CreateSession,
                ["soft/checksession.asp"] = CheckSession,
                ["soft/sendsession.asp"] = SendSession,
                ["soft/cancelsession.asp"] = CancelSession,
                ["soft/destroysession.asp"] = DestroySession,
                ["soft/spawnsession.asp"] = SpawnSession,
            };
            app.MapPost("/taldeto/{**path}", async (HttpContext context, string path) =>
            {
                if (!services.TryGetValue(path ?? "", out var service))
                    return Results.NotFound();
                var form = context.Request.HasFormContentType ? await context.Request.ReadFormAsync() : FormCollection.Empty;
                string xml;
                lock (this)
                {
                    try { xml = service(form); }
                    catch (TaldeToError e) { xml = Reply("Error", e.Code, e.Message, ""); }
                }
                return Results.Content(xml, "text/xml");
            });
            MapPaymentPage(app);
        }

        private void Login(IFormCollection form)
        {
            if (F(form, "username") != Username || F(form, "password") != Password)
                throw new TaldeToError("100", "Invalid username or password");
        }

        private static string F(IFormCollection form, string name) => form[name].ToString();

        private static int I(IFormCollection form, string name) => int.TryParse(F(form, name), out int n) ? n : 0;

        private static decimal Amount(string text) =>
            decimal.TryParse(text, NumberStyles.Number, Inv, out decimal amount) && amount > 0 ? amount : throw new TaldeToError("200", "Invalid amount: " + text);

        private static XElement ParseXml(string xml, string name)
        {
            try { return XElement.Parse(xml); }
            catch (Exception) { throw new TaldeToError("200", "Invalid " + name); }
        }

        /// <summary>
        /// Whether a date lies between the form's startdate and enddate; an end date without a
        /// time takes in the whole day.
        /// </summary>
        private static Func<DateTime, bool> Range(IFormCollection form)
        {
            if (!DateTime.TryParse(F(form, "startdate"), Inv, DateTimeStyles.None, out DateTime start)
                || !DateTime.TryParse(F(form, "enddate"), Inv, DateTimeStyles.None, out DateTime end))
                throw new TaldeToError("200", "Invalid startdate or enddate");
            if (end.TimeOfDay == TimeSpan.Zero)
                end = end.AddDays(1);
            return date => date >= start && date < end;
        }

        /// <summary>
        /// Whether a record passes a search element's filters: an empty filter, or a zero id,
        /// passes all; amounts compare as numbers, cardpart against the card's last digits.
        /// </summary>
        private static bool Matches(XElement search, Dictionary<string, string> values, string cardnumber)
        {
            foreach (XElement filter in search.Elements())
            {
                string name = filter.Name.LocalName.ToLowerInvariant(), want = filter.Value.Trim();
                if (want == "" || name == "reverseorder" || (want == "0" && name is "clientid" or "siteid" or "gateid"))
                    continue;
                string have = name == "cardnumber" ? cardnumber : name == "server" ? values.GetValueOrDefault("clerkname", "") : values.GetValueOrDefault(name, "");
                bool numbers = decimal.TryParse(have, NumberStyles.Number, Inv, out decimal a) & decimal.TryParse(want, NumberStyles.Number, Inv, out decimal b);
                if (name == "cardpart" ? !cardnumber.EndsWith(want) : numbers ? a != b : !string.Equals(have, want, StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }

        private static IEnumerable<T> Order<T>(IEnumerable<T> records, XElement search, Func<T, int> key) =>
            (string)search.Element("reverseorder") == "1" ? records.OrderBy(key) : records.OrderByDescending(key);

        private static string X(string name, string value) => "<" + name + ">" + SecurityElement.Escape(value ?? "") + "</" + name + ">";

        /// <summary>
        /// The listed values as elements, in order.
        /// </summary>
        private static string Fields(Dictionary<string, string> values, string names) =>
            string.Concat(names.Split(' ').Select(name => X(name, values.GetValueOrDefault(name, ""))));

        private static string Record(string tag, Dictionary<string, string> values, string names) => "<" + tag + ">" + Fields(values, names) + "</" + tag + ">";

        private static string Reply(string response, string code, string description, string body) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><reply>" + X("response", response) + X("responsecode", code)
            + X("description", description) + X("responseurl", "") + body + "</reply>";

        private static string Success(string description, string body) => Reply("Success", "", description, body);

        private sealed class TaldeToError : Exception
        {
            public TaldeToError(string code, string message) : base(message) { Code = code; }

            public string Code { get; }
        }
    }
}
