/*
 * Shows that Transact, Sessions and Reports built on one TaldeTo parent read their URLs and debug
 * flag from it. Each setting is made through a different child, and its effect is seen through the
 * others. With debug on, a reply keeps the raw sent and received text, and turning debug off on
 * the parent leaves both empty.
 */
using TaldeTo;
using Xunit;
using static Enterprise.Tests.TaldeTo.Gateway;
using Settings = TaldeTo.TaldeTo;

namespace Enterprise.Tests.TaldeTo
{
    public class SettingsTests
    {
        [Fact]
        public void Objects_built_on_one_parent_share_its_urls_and_debug_flag()
        {
            var settings = new Settings();
            var transact = new Transact(settings);
            var sessions = new Sessions(settings);
            var reports = new Reports(settings);
            transact.transURL = Url;
            sessions.statsURL = Url;
            // The flag is set on reports, yet the sale and session below keep their raw data,
            // which shows the flag is shared.
            reports.debug = true;

            var sale = Sale(transact, NewSite(), "1.00");
            // The sent form holds the request XML, URL-encoded, under XMLData.
            Assert.Contains("XMLData=%3Crequest%3E", sale.senddata);
            Assert.Contains("<approved>Y</approved>", sale.recvdata);
            var created = sessions.CreateSession(new Sessions.CreateSessionRequest { username = Username, password = Password, amount = "2.00" });
            Assert.Contains("<sessionid>" + created.sessionid + "</sessionid>", created.recvdata);

            settings.debug = false;
            // No URL was set on reports itself, so this search reaching the server also shows the
            // URL is shared.
            var search = reports.SearchTransactions(new Reports.SearchTransactionsRequest { username = Username, password = Password, recordcountonly = true });
            Assert.Equal(("Success", "", ""), (search.response, search.senddata, search.recvdata));
        }
    }
}
