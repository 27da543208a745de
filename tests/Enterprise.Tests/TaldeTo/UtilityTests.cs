/*
 * Checks the TaldeTo request and reply helpers apart from the gateway's business rules. It covers
 * how request objects become form bodies, how Utility reads values out of reply XML, and what a
 * reply holds when the HTTP post itself fails. The last test makes the post fail by using an
 * unused local port and a missing path.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using TaldeTo;
using Xunit;
using static Enterprise.Tests.TaldeTo.Gateway;

namespace Enterprise.Tests.TaldeTo
{
    public class UtilityTests
    {
        [Fact]
        public void Requests_serialize_to_forms_that_leave_out_defaults_and_encode_values()
        {
            // Spaces become + and slashes become %2F, and this request leaves out the empty
            // password and the siteid of 0.
            Assert.Equal("username=a+b&startdate=01%2F02%2F25&enddate=01%2F03%2F25",
                new Reports.GetBatchHistoryRequest("a b", "", 0, "01/02/25", "01/03/25").Serialize());
            // Here a siteid of 0 is kept while the null fields are dropped.
            Assert.Equal("username=u&siteid=0", new Transact.CloseBatchRequest("u", null, 0, null).Serialize());
            string sale = new Transact.ProcessTransactionRequest { kiosk = "true", readerpresent = "false", firstname = "A&B" }.Serialize();
            // Sale fields go into one XML request under XMLData. true and false become Y and N,
            // and firstname is written as first_name with the & escaped. clientid, siteid, priceid
            // and gateid appear even when they are 0.
            Assert.Equal("XMLData=" + WebUtility.UrlEncode("<request><clientid>0</clientid><siteid>0</siteid><priceid>0</priceid><kiosk>Y</kiosk>"
                + "<readerpresent>N</readerpresent><first_name>A&amp;B</first_name><gateid>0</gateid></request>"), sale);
        }

        [Fact]
        public void Replies_are_read_by_exact_tag_ignoring_case()
        {
            string xml = "<reply><ResponseCode>7</ResponseCode><response>Error</response><description>A &amp; B</description><list><item>1</item></list></reply>";

            // Tag names match ignoring case and entities are decoded. A nested element returns its
            // inner XML as it stands, and item2 does not match item, so it gives an empty string.
            Assert.Equal(("Error", "7", "A & B", "<item>1</item>", ""), (Utility.XMLExtract(xml, "RESPONSE"), Utility.XMLExtract(xml, "responsecode"),
                Utility.XMLExtract(xml, "description"), Utility.XMLExtract(xml, "list"), Utility.XMLExtract(xml, "item2")));
            // A value that is not a number reads as 0.
            Assert.Equal((7, 0), (Utility.XMLExtractI(xml, "responsecode"), Utility.XMLExtractI(xml, "description")));
            var extra = new Dictionary<string, string>();
            // Every element except the listed names, matched ignoring case, is copied under its
            // own casing, and a self-closing element gives an empty value.
            Utility.XMLExtractAll("<sessionid>s</sessionid><Color>red</Color><empty/>", extra, new List<string> { "SESSIONID" });
            Assert.Equal(new Dictionary<string, string> { ["Color"] = "red", ["empty"] = "" }, extra);
        }

        [Fact]
        public void A_failed_post_gives_ERROR_and_skips_the_reply()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The port is freed at once, so nothing listens on it and the post below fails to
            // connect.
            listener.Stop();

            var unreachable = Sale(new Transact("http://localhost:" + port, ""), NewSite(), "1.00");
            // A transport failure reports ERROR in capitals, unlike the gateway's own Error, and
            // gives a non-empty description.
            Assert.Equal(("ERROR", ""), (unreachable.response, unreachable.approved));
            Assert.NotEqual("", unreachable.description);
            var missing = new Sessions(Url + "/missing", Url + "/missing").CreateSession(new Sessions.CreateSessionRequest());
            // An HTTP 404 reply puts the status code in responsecode.
            Assert.Equal(("ERROR", "404", ""), (missing.response, missing.responsecode, missing.sessionid));
        }
    }
}
