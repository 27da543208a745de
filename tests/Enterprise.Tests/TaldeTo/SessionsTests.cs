/*
 * Follows one TaldeTo hosted payment session through its life. It creates the session with a user
 * field, then loads and posts its page over HTTP as a payer would. It checks the session, reads
 * its fields, spawns and sends a second session, and opens a third through MultiSession. It then
 * searches all three and cancels and destroys the spawned one. The steps must run in this order,
 * since the check needs the posted card and the search expects the three sessions made before it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using TaldeTo;
using Xunit;
using static Enterprise.Tests.TaldeTo.Gateway;

namespace Enterprise.Tests.TaldeTo
{
    public class SessionsTests
    {
        [Fact]
        public async Task A_hosted_session_is_created_paid_checked_sent_spawned_searched_cancelled_and_destroyed()
        {
            int site = NewSite();
            var sessions = new Sessions(Url, Url);
            using var http = new HttpClient();
            var created = sessions.CreateSession(new Sessions.CreateSessionRequest
            {
                username = Username, password = Password, siteid = site, formname = "invoice", transtype = "sale", amount = "12.00",
                userfields = { ["ordernumber"] = "A-17" },
            });
            string id = created.sessionid;
            Assert.Equal("Success", created.response);
            Assert.Contains("Pay 12.00 (invoice)", await http.GetStringAsync(sessions.ShowSessionURL(id)));
            var card = new FormUrlEncodedContent(new Dictionary<string, string> { ["cardnumber"] = "4111111111111111", ["expmonth"] = "12", ["expyear"] = "2099" });
            // Posting the card form to the session's own URL completes the payment that
            // CheckSession then reports.
            Assert.True((await http.PostAsync(sessions.ShowSessionURL(id), card)).IsSuccessStatusCode);

            var check = sessions.CheckSession(new Sessions.CheckSessionRequest { username = Username, password = Password, sessionid = id, userfields = { ["note"] = "rush" } });
            // first6 and last4 come from the card number posted above, and the tip and balance
            // stay at 0.00.
            Assert.Equal(("true", "true", "12.00", "0.00", "0.00", "411111", "1111"), (check.completed, check.approved, check.approvedamt, check.tip, check.bal, check.first6, check.last4));
            Assert.Equal(new Dictionary<string, string> { ["ordernumber"] = "A-17", ["note"] = "rush" }, check.userfields);
            Assert.Equal("rush", sessions.GetSessionFields(new Sessions.GetSessionFieldsRequest { username = Username, password = Password, sessionid = id }).fields["note"]);

            // Spawning works from an existing session ID with a new amount, and this call takes no
            // credentials.
            string spawned = sessions.SpawnSession(new Sessions.SpawnSessionRequest { sessionid = id, amount = "30.00" }).sessionid;
            var sent = sessions.SendSession(new Sessions.SendSessionRequest { username = Username, password = Password, sessionid = spawned, email = "a@example.com", send_email = "1", send_sms = "1" });
            // The request has an email address and no phone number; the email is sent and the SMS
            // fails.
            Assert.Equal(("sent", "failed"), (sent.email_result.status, sent.sms_result.status));
            // MultiSession gives a URL whose page shows the new amount, and it also adds the third
            // session that the search finds.
            Assert.Contains("Pay 45.00", await http.GetStringAsync(sessions.MultiSession(new Sessions.MultiSessionRequest { sessionid = id, amount = "45.00" })));

            var found = sessions.SearchSessions(new Sessions.SearchSessionsRequest { username = Username, password = Password, siteid = site }).sessions;
            // Sessions are listed in the order they were made, with the original first.
            Assert.Equal(new[] { "12.00", "30.00", "45.00" }, found.Select(s => s.amount));
            Assert.Equal((id, "true"), (found[0].sessionid, found[0].completed));

            Assert.Equal("Success", sessions.CancelSession(new Sessions.CancelSessionRequest { username = Username, password = Password, sessionid = spawned }).response);
            Assert.Equal("Success", sessions.DestroySession(new Sessions.DestroySessionRequest { username = Username, password = Password, sessionid = spawned }).response);
            var gone = sessions.CheckSession(new Sessions.CheckSessionRequest { username = Username, password = Password, sessionid = spawned });
            // After destroy the check answers code 300 with no session ID.
            Assert.Equal(("Error", "300", ""), (gone.response, gone.responsecode, gone.sessionid));
        }
    }
}
