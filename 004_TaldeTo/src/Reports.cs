/*
 * Builds URL-encoded request bodies for a set of reporting endpoints, posts them over HTTP and
 * turns the XML that comes back into reply objects. Each report method follows the same path:
 * serialize a request object, post it to transURL or statsURL plus a fixed endpoint path, copy the
 * raw traffic into the reply when debug is on, stop early with the transport's own status when the
 * post did not report success, and otherwise pull top-level elements out of the response with
 * Utility.XMLExtract. Record lists are not parsed when the call returns; reply properties such as
 * transactions or batches cut the stored report string into records and map each record's elements
 * onto a data object every time they are read. The URLs and the debug flag live on a TaldeTo
 * parent, which a Reports instance creates on first use if none was supplied, and the proxy
 * settings are handed to every post.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace TaldeTo
{
    /// <summary>
    /// Client object for the report endpoints; it holds no URL or debug state of its own and reads
    /// those through Parent on every call, while Proxy and UsePreconfigProxy are kept here and
    /// passed straight to Utility.HttpPost by each report method.
    /// </summary>
    public class Reports
    {     
        /// <summary>
        /// Base address for six of the eight report methods (all but GetClosedBatchTransactions and
        /// GetOpenBatch); each method appends a path beginning with "/wswebservices/", so a value
        /// ending in a slash would produce a doubled slash in the posted URL.
        /// </summary>
        public string transURL
        {
            get
            {
                // Creating the parent lazily lets the parameterless constructor and field
                // initialisers leave Parent null, while any read or write of a setting still has
                // an object to go to; once created, the same TaldeTo serves all later reads and
                // writes.
                if (Parent == null)
                    Parent = new TaldeTo();
                // The value is read from the parent on each access rather than copied, so a change
                // made through another holder of the same TaldeTo is seen by the next report call.
                return Parent.transURL;
            }
            set
            {
                // The setter creates a parent too, so the constructors that take URLs or a debug
                // flag always end up with a fresh TaldeTo of their own.
                if (Parent == null)
                    Parent = new TaldeTo();
                Parent.transURL = value;
            }
        }
        
        /// <summary>
        /// Base address used only by GetClosedBatchTransactions and GetOpenBatch; the other report
        /// methods use transURL, so both must be set when all report types are needed.
        /// </summary>
        public string statsURL
        {
            get
            {
                if (Parent == null)
                    Parent = new TaldeTo();
                return Parent.statsURL;
            }
            set
            {
                if (Parent == null)
                    Parent = new TaldeTo();
                Parent.statsURL = value;
            }
        }

        /// <summary>
        /// When true, each report method copies the posted body and the raw response text into the
        /// reply's senddata and recvdata fields; when false, those fields stay at the empty string
        /// set by the reply's Clear.
        /// </summary>
        public bool debug
        {
            get
            {
                // Reading debug can therefore allocate a TaldeTo as a side effect, which happens
                // on every report call of a Reports built with the parameterless constructor.
                if (Parent == null)
                    Parent = new TaldeTo();
                return Parent.debug;
            }
            set
            {
                if (Parent == null)
                    Parent = new TaldeTo();
                Parent.debug = value;
            }
        }

        /// <summary>
        /// Shared settings holder; two Reports objects built from the same TaldeTo see each other's
        /// URL and debug changes, while one built without a parent gets a private instance on first
        /// access.
        /// </summary>
        public TaldeTo Parent = null;
        /// <summary>
        /// Passed unchanged to Utility.HttpPost on every report call; null by default, and what
        /// null means there is decided by HttpPost.
        /// </summary>
        public WebProxy Proxy = null;
        /// <summary>
        /// Also passed unchanged to Utility.HttpPost alongside Proxy on every report call; false
        /// unless set by the caller.
        /// </summary>
        public bool UsePreconfigProxy = false;

        /// <summary>
        /// Leaves Parent null; the first access to transURL, statsURL or debug creates it, so URLs
        /// can be assigned after construction.
        /// </summary>
        public Reports()
        {
        } //empty constructor

        public Reports(bool Debug)
        {
            // Goes through the debug setter, which creates a new TaldeTo before storing the flag,
            // so this instance never shares settings with another.
            debug = Debug;
        }

        public Reports(String transurl, String statsurl)
        {
            // Both URLs are written through the property setters; the first assignment creates the
            // parent and the second reuses it.
            transURL = transurl;
            statsURL = statsurl;
        }

        public Reports(String transurl, String statsurl, bool Debug)
        {
            // Same as the two-URL constructor, with the debug flag written last to the same newly
            // created parent.
            transURL = transurl;
            statsURL = statsurl;
            debug = Debug;
        }

        public Reports(TaldeTo parent)
        {
            // The given TaldeTo is used as is and shared with whoever else holds it; if null is
            // passed, the first property access creates a private one as with the parameterless
            // constructor.
            Parent = parent;
        }

        // Data objects

        public class BatchRecord
        {
            /// <summary>
            /// One closed batch as parsed from a BatchRecord element; every value, counts and
            /// amounts included, is kept as the text taken from the response so no number
            /// formatting is applied or lost.
            /// </summary>
            public string batchdate;
            public string merchantid;
            public string batchnumber;
            public string recordcount;
            public string amount;
            public string salescount;
            public string salesamount;
            public string refundcount;
            public string refundamount;
            public string responsecode;
            public string responsetext;
            public string errorcodes;
            public string errordata;

            /// <summary>
            /// Calling Clear here means a newly built record has the empty string in every field
            /// rather than null, so callers can concatenate or compare without null checks even
            /// when an element was missing.
            /// </summary>
            public BatchRecord()
            {
                Clear();
            }

            /// <summary>
            /// Resets every field to the empty string; the parsers build a new object per record
            /// rather than reusing one, so this is mainly for callers that recycle an instance.
            /// </summary>
            public void Clear()
            {
                batchdate = "";
                merchantid = "";
                batchnumber = "";
                recordcount = "";
                amount = "";
                salescount = "";
                salesamount = "";
                refundcount = "";
                refundamount = "";
                responsecode = "";
                responsetext = "";
                errorcodes = "";
                errordata = "";
            }
        }

        /// <summary>
        /// One transaction within a batch or open-authorisation report; gateid and siteid are held
        /// as int and filled by converting the element text, while every other field is the element
        /// text unchanged.
        /// </summary>
        public class BatchTransaction
        {
            /// <summary>
            /// Converted from text by the parsers: GetOpenAuthsReply uses safe_str_to_int with 0 as
            /// fallback, while the batch replies use Convert.ToInt32, which throws on text it
            /// cannot parse.
            /// </summary>
            public int gateid;
            public string transactiondate;
            public string transtype;
            public string processor;
            public int siteid;
            public string approved;
            public string cardtype;
            public string cardid;
            public string cardnumber;
            public string amount;
            public string authcode;
            public string cvv2reply;
            public string avsreply;
            public string trackindicator;
            public string requestingip;
            public string firstname;
            public string lastname;
            public string address;
            public string city;
            public string state;
            public string zip;
            public string country;
            public string phone;
            public string email;
            public string clerkname;
            public string clienttransref;
            public string batchno;
            public string voided;
            public string po;
            public string salestax;
            public string salestaxtype;
            public string tip;
            public string giftbalance;
            public string cashback;

            /// <summary>
            /// Clearing in the constructor gives 0 for the two ints and the empty string for every
            /// string field before any parsing starts.
            /// </summary>
            public BatchTransaction()
            {
                Clear();
            }

            /// <summary>
            /// Any field a parser does not assign keeps the value set here, so an element missing
            /// from a record shows up as the empty string or 0.
            /// </summary>
            public void Clear()
            {
                gateid = 0;
                transactiondate = "";
                transtype = "";
                processor = "";
                siteid = 0;
                approved = "";
                cardtype = "";
                cardid = "";
                cardnumber = "";
                amount = "";
                authcode = "";
                cvv2reply = "";
                avsreply = "";
                trackindicator = "";
                requestingip = "";
                firstname = "";
                lastname = "";
                address = "";
                city = "";
                state = "";
                zip = "";
                country = "";
                phone = "";
                email = "";
                clerkname = "";
                clienttransref = "";
                batchno = "";
                voided = "";
                po = "";
                salestax = "";
                salestaxtype = "";
                tip = "";
                giftbalance = "";
                cashback = "";               
            }
        }


        /// <summary>
        /// Full transaction row used by search results and by the details call; unlike
        /// BatchTransaction it uses auto-properties and adds check, processor-response, remote
        /// address and surcharge fields.
        /// </summary>
        public class Transaction
        {
            /// <summary>
            /// Filled through Utility.XMLExtractI, which returns an int directly from the element
            /// text.
            /// </summary>
            public int gateid { get; set; }
            public string transactiondate { get; set; }
            public string transtype { get; set; }
            public string processor { get; set; }
            public int siteid { get; set; }
            public string approved { get; set; }
            public string cardtype { get; set; }
            public string cardpresent { get; set; }
            public string proc_code { get; set; }
            public string cardid { get; set; }
            public string cardnumber { get; set; }
            public string amount { get; set; }
            public string authcode { get; set; }
            public string cvv2reply { get; set; }
            public string avsreply { get; set; }
            public string checkid { get; set; }
            public string checkno { get; set; }
            public string routeno { get; set; }
            public string accountnumber { get; set; }
            public string trackindicator { get; set; }
            public string voided { get; set; }
            public string requestingip { get; set; }
            public string remoteip { get; set; }
            public string firstname { get; set; }
            public string lastname { get; set; }
            public string address { get; set; }
            public string city { get; set; }
            public string state { get; set; }
            public string zip { get; set; }
            public string country { get; set; }
            public string phone { get; set; }
            public string email { get; set; }
            public string proc_response { get; set; }
            public string clerkname { get; set; }
            public string po { get; set; }
            public string salestax { get; set; }
            public string salestaxtype { get; set; }
            public string tip { get; set; }
            public string clienttransref { get; set; }
            public string giftbalance { get; set; }
            public string cashback { get; set; }
            public string surcharge { get; set; }

            /// <summary>
            /// Clear runs before any parser assignment, so each property starts as 0 or the empty
            /// string.
            /// </summary>
            public Transaction()
            {
                Clear();
            }

            /// <summary>
            /// Sets the same defaults as the constructor; a parser that stops part way through
            /// leaves the remaining properties at these values.
            /// </summary>
            public void Clear()
            {
                gateid = 0;
                transactiondate = "";
                transtype = "";
                processor = "";
                siteid = 0;
                approved = "";
                cardtype = "";
                cardpresent = "";
                proc_code = "";
                cardid = "";
                cardnumber = "";
                amount = "";
                authcode = "";
                cvv2reply = "";
                avsreply = "";
                checkid = "";
                checkno = "";
                routeno = "";
                accountnumber = "";
                trackindicator = "";
                voided = "";
                requestingip = "";
                remoteip = "";
                firstname = "";
                lastname = "";
                address = "";
                city = "";
                state = "";
                zip = "";
                country = "";
                phone = "";
                email = "";
                proc_response = "";
                clerkname = "";
                po = "";
                salestax = "";
                salestaxtype = "";
                tip = "";
                clienttransref = "";
                giftbalance = "";
                cashback = "";
                surcharge = "";
            }
        }

        // Request objects

        public class GetBatchHistoryRequest
        {
            /// <summary>
            /// Login and filter values for the batch history call; serialized as form parameters by
            /// Serialize and posted by GetBatchHistory.
            /// </summary>
            public string username;
            public string password;
            public int siteid;
            public string startdate;
            public string enddate;

            public GetBatchHistoryRequest()
            {
                Clear();
            }

            /// <summary>
            /// Clear runs first so that fields not covered by the arguments would still be set; the
            /// arguments then overwrite all five, and a null argument leaves that field null rather
            /// than empty.
            /// </summary>
            public GetBatchHistoryRequest(string Username, string Password, int SiteId, string StartDate, string EndDate)
            {
                Clear();
                username = Username;
                password = Password;
                siteid = SiteId;
                startdate = StartDate;
                enddate = EndDate;
            }

            /// <summary>
            /// Sets the five fields back to the empty string or 0, the values Serialize passes to
            /// defaulted as its default for password and siteid.
            /// </summary>
            public void Clear()
            {
                username = "";
                password = "";
                siteid = 0;
                startdate = "";
                enddate = "";
            }

            /// <summary>
            /// Produces the form body in a fixed order: username, password, siteid, startdate,
            /// enddate; string values are URL-encoded before being handed to required or defaulted,
            /// and each parameter after the first is wrapped in Utility.and before concatenation.
            /// </summary>
            public string Serialize()
            {
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.defaulted("siteid", siteid.ToString(), "0"))
                    + Utility.and(Utility.required("startdate", Utility.UrlEncode(startdate)))
                    + Utility.and(Utility.required("enddate", Utility.UrlEncode(enddate))));
            }
        }

        /// <summary>
        /// Same five fields and serialization as GetBatchHistoryRequest; only the endpoint that
        /// GetBatchSummary posts to differs.
        /// </summary>
        public class GetBatchSummaryRequest
        {
            public string username;
            public string password;
            public int siteid;
            public string startdate;
            public string enddate;

            public GetBatchSummaryRequest()
            {
                Clear();
            }

            /// <summary>
            /// Clear is called, then every field is overwritten by the matching argument in the
            /// same order as the field list.
            /// </summary>
            public GetBatchSummaryRequest(string Username, string Password, int SiteId, string StartDate, string EndDate)
            {
                Clear();
                username = Username;
                password = Password;
                siteid = SiteId;
                startdate = StartDate;
                enddate = EndDate;
            }

            public void Clear()
            {
                username = "";
                password = "";
                siteid = 0;
                startdate = "";
                enddate = "";
            }

            /// <summary>
            /// Parameter order and encoding match GetBatchHistoryRequest.Serialize, with password
            /// and siteid through defaulted and the dates through required.
            /// </summary>
            public string Serialize()
            {
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.defaulted("siteid", siteid.ToString(), "0"))
                    + Utility.and(Utility.required("startdate", Utility.UrlEncode(startdate)))
                    + Utility.and(Utility.required("enddate", Utility.UrlEncode(enddate))));
            }
        }

        /// <summary>
        /// Adds three more ids to the login and date fields; all four ids are ints and default to 0
        /// through Clear.
        /// </summary>
        public class GetDailySummaryRequest
        {
            public string username;
            public string password;
            public int metabankid;
            public int bankid;
            public int clientid;
            public int siteid;
            public string startdate;
            public string enddate;

            public GetDailySummaryRequest()
            {
                Clear();
            }

            /// <summary>
            /// Arguments are taken in the same order as the fields are declared, so metabankid,
            /// bankid, clientid and siteid must be passed in that sequence.
            /// </summary>
            public GetDailySummaryRequest(string Username, string Password, int MetaBankId, int BankId, int ClientId, int SiteId, string StartDate, string EndDate)
            {
                Clear();
                username = Username;
                password = Password;
                metabankid = MetaBankId;
                bankid = BankId;
                clientid = ClientId;
                siteid = SiteId;
                startdate = StartDate;
                enddate = EndDate;
            }

            public void Clear()
            {
                username = "";
                password = "";
                metabankid = 0;
                bankid = 0;
                clientid = 0;
                siteid = 0;
                startdate = "";
                enddate = "";
            }

            /// <summary>
            /// The four ids go through defaulted with "0" as the default text, which matches what
            /// int.ToString gives for the zero that Clear sets; the dates go through required after
            /// URL encoding.
            /// </summary>
            public string Serialize()
            {
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.defaulted("metabankid", metabankid.ToString(), "0"))
                    + Utility.and(Utility.defaulted("bankid", bankid.ToString(), "0"))
                    + Utility.and(Utility.defaulted("clientid", clientid.ToString(), "0"))
                    + Utility.and(Utility.defaulted("siteid", siteid.ToString(), "0"))
                    + Utility.and(Utility.required("startdate", Utility.UrlEncode(startdate)))
                    + Utility.and(Utility.required("enddate", Utility.UrlEncode(enddate))));
            }
        }

        /// <summary>
        /// Identifies a single transaction by gateid for GetTransactionDetails.
        /// </summary>
        public class GetTransactionDetailsRequest
        {
            public string username;
            public string password;
            public int gateid;

            public GetTransactionDetailsRequest()
            {
                Clear();
            }

            public GetTransactionDetailsRequest(string Username, string Password, int GateId)
            {
                Clear();
                username = Username;
                password = Password;
                gateid = GateId;
            }

            public void Clear()
            {
                username = "";
                password = "";
                gateid = 0;
            }

            /// <summary>
            /// Unlike the ids in the other requests, gateid goes through required rather than
            /// defaulted, so a gateid of 0 is still handed over as "0".
            /// </summary>
            public string Serialize()
            {
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.required("gateid", gateid.ToString())));
            }
        }

        /// <summary>
        /// Search filters for SearchTransactions; the login, dates and paging values become form
        /// parameters, while the rest are packed into one XML fragment by Serialize.
        /// </summary>
        public class SearchTransactionsRequest
        {
            public string username;
            public string password;
            public int clientid;
            public int siteid;
            public string startdate;
            public string enddate;
            public string firstname;
            public string lastname;
            public string city;
            public string state;
            public string zip;
            public string email;
            public string amount;
            public string clienttransref;
            public string transtype;
            public string cardnumber;
            public string cardid;
            public string cardpart;
            public string clerkname;
            public int gateid;
            public string reverseorder;
            public int maxrecords;
            public bool recordcountonly;

            public SearchTransactionsRequest()
            {
                Clear();
            }

            /// <summary>
            /// Unlike the batch requests, this Clear fills both dates with today's date, so a new
            /// request searches the current day unless the caller changes them.
            /// </summary>
            public void Clear()
            {
                username = "";
                password = "";
                clientid = 0;
                siteid = 0;
                // DateTime.Today.ToString with "MM/dd/yy" gives two-digit month, day and year; the
                // slash in a custom format string is replaced by the current culture's date
                // separator.
                startdate = DateTime.Today.ToString("MM/dd/yy");
                enddate = DateTime.Today.ToString("MM/dd/yy");
                firstname = "";
                lastname = "";
                city = "";
                state = "";
                zip = "";
                email = "";
                amount = "";
                clienttransref = "";
                transtype = "";
                cardnumber = "";
                cardid = "";
                cardpart = "";
                clerkname = "";
                gateid = 0;
                reverseorder = "";
                maxrecords = 0;
                recordcountonly = false;
            }

            /// <summary>
            /// Builds the form body from six top-level parameters; the last, searchxml, is a
            /// "&lt;search&gt;" element holding one child per filter, and the whole fragment is
            /// URL-encoded once as a single value.
            /// </summary>
            public string Serialize()
            {              
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.required("startdate", Utility.UrlEncode(startdate)))
                    + Utility.and(Utility.required("enddate", Utility.UrlEncode(enddate)))
                    + Utility.and(Utility.required("recordcountonly", ((recordcountonly == true) ? "true" : "false")))
                    + Utility.and(Utility.required("maxrecords", maxrecords.ToString()))                 
                    + Utility.and(Utility.required("searchxml", Utility.UrlEncode("<search>"
                      + Utility.optionalxml("clientid", clientid.ToString())
                      + Utility.xml("siteid", siteid.ToString(), true)
                      + Utility.xml("firstname", firstname, true)
                      + Utility.xml("lastname", lastname, true)
                      + Utility.xml("city", city, true)
                      + Utility.xml("state", state, true)
                      + Utility.xml("zip", zip, true)
                      + Utility.xml("email", email, true)
                      + Utility.xml("amount", amount, true)
                      + Utility.xml("clienttransref", clienttransref, true)
                      + Utility.xml("transtype", transtype, true)
                      + Utility.xml("cardnumber", cardnumber, true)
                      + Utility.xml("cardid", cardid, true)
                      + Utility.xml("cardpart", cardpart, true)
                      + Utility.xml("server", clerkname, true)
                      + Utility.xml("gateid", gateid.ToString(), true)
                      + Utility.xml("reverseorder", "1", true)
                      + "</search>"))));
            }
        }

        /// <summary>
        /// Login, site and date range for the open-authorisation report posted by GetOpenAuths.
        /// </summary>
        public class GetOpenAuthsRequest
        {
            public string username;
            public string password;
            public int siteid;
            public string startdate;
            public string enddate;

            public GetOpenAuthsRequest()
            {
                Clear();
            }

            /// <summary>
            /// Clear puts today's date in both date fields, and the two date arguments then replace
            /// them, so the defaults only matter for the parameterless constructor.
            /// </summary>
            public GetOpenAuthsRequest(string Username, string Password, int SiteId, string StartDate, string EndDate)
            {
                Clear();
                username = Username;
                password = Password;
                siteid = SiteId;
                startdate = StartDate;
                enddate = EndDate;
            }

            /// <summary>
            /// As in SearchTransactionsRequest, both dates default to today in "MM/dd/yy" form
            /// rather than to the empty string.
            /// </summary>
            public void Clear()
            {
                username = "";
                password = "";
                siteid = 0;
                startdate = DateTime.Today.ToString("MM/dd/yy");
                enddate = DateTime.Today.ToString("MM/dd/yy");
            }

            /// <summary>
            /// Same parameter order and encoding as the batch history and summary requests:
            /// username and the dates through required, password and siteid through defaulted.
            /// </summary>
            public string Serialize()
            {
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.defaulted("siteid", siteid.ToString(), "0"))
                    + Utility.and(Utility.required("startdate", Utility.UrlEncode(startdate)))
                    + Utility.and(Utility.required("enddate", Utility.UrlEncode(enddate))));
            }
        }

        /// <summary>
        /// Picks one closed batch by site and batch id for GetClosedBatchTransactions.
        /// </summary>
        public class GetClosedBatchTransactionsRequest
        {
            public string username;
            public string password;
            public int siteid;
            public int batchid;

            public GetClosedBatchTransactionsRequest()
            {
                Clear();
            }

            public GetClosedBatchTransactionsRequest(string Username, string Password, int SiteId, int BatchId)
            {
                Clear();
                username = Username;
                password = Password;
                siteid = SiteId;
                batchid = BatchId;
            }

            public void Clear()
            {
                username = "";
                password = "";
                siteid = 0;
                batchid = 0;
            }

            /// <summary>
            /// Both ids go through defaulted with "0" as the default text and no date range is
            /// sent; the body holds only username, password, siteid and batchid.
            /// </summary>
            public string Serialize()
            {
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.defaulted("siteid", siteid.ToString(), "0"))
                    + Utility.and(Utility.defaulted("batchid", batchid.ToString(), "0")));
            }
        }

        /// <summary>
        /// Login and site for the open batch report posted by GetOpenBatch.
        /// </summary>
        public class GetOpenBatchRequest
        {
            public string username;
            public string password;
            public int siteid;

            public GetOpenBatchRequest()
            {
                Clear();
            }

            public GetOpenBatchRequest(string Username, string Password, int SiteId)
            {
                Clear();
                username = Username;
                password = Password;
                siteid = SiteId;
            }

            public void Clear()
            {
                username = "";
                password = "";
                siteid = 0;
            }

            /// <summary>
            /// siteid goes through required here rather than defaulted as in the other site-scoped
            /// requests, so "0" from a cleared request is still handed over as a value.
            /// </summary>
            public string Serialize()
            {
                return Utility.parameters(
                      Utility.required("username", Utility.UrlEncode(username))
                    + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), ""))
                    + Utility.and(Utility.required("siteid", siteid.ToString())            
                    ));
            }

        }

        // Response objects
        public class GetOpenAuthsReply
        {
            /// <summary>
            /// The first four fields hold either the transport's status (when the post did not
            /// succeed) or the values extracted from the response body; GetOpenAuths fills them in
            /// that order.
            /// </summary>
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;            
            /// <summary>
            /// Holds the inner text of the openauthreport element from the response; openauths
            /// parses it on demand.
            /// </summary>
            public string OpenBatchReport;
            /// <summary>
            /// Filled only when debug is on: the body that was posted and the raw text that came
            /// back.
            /// </summary>
            public string senddata;
            public string recvdata;

            /// <summary>
            /// Parses OpenBatchReport afresh on every read and returns a new list each time, so
            /// callers that read it in a loop should keep the result rather than read the property
            /// again.
            /// </summary>
            public List<BatchTransaction> openauths
            {
                get
                {
                    List<BatchTransaction> reply = new List<BatchTransaction>();
                    // Any exception during parsing is swallowed by the empty catch, and the list
                    // returned holds the records added before the failure; a null or empty report
                    // yields an empty list.
                    try
                    {
                        // upper is searched case-insensitively for closing tags, while text keeps the
                        // original text for value extraction. Both are cut by the same length on
                        // every pass so their indices stay aligned.
                        string upper = (OpenBatchReport ?? "").ToUpper();
                        string text = (OpenBatchReport ?? "");
                        // Each pass handles one record; the loop ends when no closing tag is left,
                        // so any trailing text after the last closing tag is never parsed.
                        while (upper.Contains("</BATCHTRANSACTION>"))
                        {
                            // The record runs from the start of the remaining text up to and
                            // including the closing tag; for
                            // "<batchtransaction><gateid>5</gateid></batchtransaction>" the
                            // closing tag starts at 36, so the record is the first 36 + 19 = 55
                            // characters, and any text before the first record stays in the first
                            // record.
                            string record = text.Substring(0, upper.IndexOf("</BATCHTRANSACTION>") + ("</BATCHTRANSACTION>").Length);
                            // Removing exactly record.Length characters from both strings moves
                            // both to the start of the next record at the same time.
                            upper = upper.Remove(0, record.Length);
                            text = text.Remove(0, record.Length);
                            BatchTransaction data = new BatchTransaction();
                            // safe_str_to_int is given 0 as its fallback, so a record whose gateid
                            // element is missing or not numeric still gets added here with gateid
                            // 0.
                            data.gateid = Utility.safe_str_to_int(Utility.XMLExtract(record, "gateid"), 0);
                            data.transactiondate = Utility.XMLExtract(record, "transactiondate");
                            data.transtype = Utility.XMLExtract(record, "transtype");
                            data.processor = Utility.XMLExtract(record, "processor");
                            // siteid is converted the same way as gateid, falling back to 0.
                            data.siteid = Utility.safe_str_to_int(Utility.XMLExtract(record, "siteid"), 0);
                            data.batchno = Utility.XMLExtract(record, "batchno");
                            data.approved = Utility.XMLExtract(record, "approved");
                            data.cardtype = Utility.XMLExtract(record, "cardtype");
                            data.cardid = Utility.XMLExtract(record, "cardid");
                            data.cardnumber = Utility.XMLExtract(record, "cardnumber");
                            data.amount = Utility.XMLExtract(record, "amount");
                            data.authcode = Utility.XMLExtract(record, "authcode");
                            data.cvv2reply = Utility.XMLExtract(record, "cvv2reply");
                            data.avsreply = Utility.XMLExtract(record, "avsreply");
                            data.trackindicator = Utility.XMLExtract(record, "trackindicator");
                            data.voided = Utility.XMLExtract(record, "voided");
                            data.requestingip = Utility.XMLExtract(record, "requestingip");
                            data.firstname = Utility.XMLExtract(record, "firstname");
                            data.lastname = Utility.XMLExtract(record, "lastname");
                            data.address = Utility.XMLExtract(record, "address");
                            data.city = Utility.XMLExtract(record, "city");
                            data.state = Utility.XMLExtract(record, "state");
                            data.zip = Utility.XMLExtract(record, "zip");
                            data.country = Utility.XMLExtract(record, "country");
                            data.phone = Utility.XMLExtract(record, "phone");
                            data.email = Utility.XMLExtract(record, "email");                            
                            data.clerkname = Utility.XMLExtract(record, "clerkname");
                            data.po = Utility.XMLExtract(record, "po");
                            data.salestax = Utility.XMLExtract(record, "salestax");
                            data.salestaxtype = Utility.XMLExtract(record, "salestaxtype");
                            data.tip = Utility.XMLExtract(record, "tip");
                            data.clienttransref = Utility.XMLExtract(record, "clienttransref");
                            data.giftbalance = Utility.XMLExtract(record, "giftbalance");
                            data.cashback = Utility.XMLExtract(record, "cashback");
                            reply.Add(data);
                        }
                    }
                    catch { }
                    // Returned even after a caught exception, so the caller cannot tell a short
                    // list from a failed parse except by comparing against an expected count.
                    return reply;
                }
            }

            public GetOpenAuthsReply()
            {
                Clear();
            }

            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                OpenBatchReport = "";
                senddata = "";
                recvdata = "";
            }
        }

        /// <summary>
        /// Result of SearchTransactions; recordcount and the raw Transactions text are copied from
        /// the response, and transactions turns that text into Transaction objects on each read.
        /// </summary>
        public class SearchTransactionsReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;
            /// <summary>
            /// Inner text of the Transactions element; the transactions property parses it each
            /// time it is read.
            /// </summary>
            public string Transactions;
            public string senddata;
            public string recvdata;
            /// <summary>
            /// Kept as the text of the recordcount element; with recordcountonly set in the request
            /// this may be the main result, and the Transactions text may hold no records.
            /// </summary>
            public string recordcount { get; set; }

            /// <summary>
            /// Returns a new list on each read; null in Transactions is treated as empty, and an
            /// exception part way through ends the list at the last fully added record.
            /// </summary>
            public List<Transaction> transactions
            {
                get
                {
                    List<Transaction> reply = new List<Transaction>();
                    try
                    {
                        // The uppercased copy is used only to find closing tags; values are
                        // extracted from the slice of the unaltered text.
                        string upper = (Transactions ?? "").ToUpper();
                        string text = (Transactions ?? "");
                        while (upper.Contains("</TRANSACTION>"))
                        {
                            // For "<transaction><gateid>5</gateid></transaction>" the closing tag
                            // starts at 31 and has length 14, so the record is the first 45
                            // characters and both strings then lose those 45.
                            string record = text.Substring(0, upper.IndexOf("</TRANSACTION>") + ("</TRANSACTION>").Length);
                            upper = upper.Remove(0, record.Length);
                            text = text.Remove(0, record.Length);
                            Transaction data = new Transaction();
                            // XMLExtractI returns the element as an int directly; how it handles a
                            // missing or non-numeric element is up to that helper.
                            data.gateid = Utility.XMLExtractI(record, "gateid");
                            data.transactiondate = Utility.XMLExtract(record, "transactiondate");
                            data.transtype = Utility.XMLExtract(record, "transtype");
                            data.processor = Utility.XMLExtract(record, "processor");
                            data.siteid = Utility.XMLExtractI(record, "siteid");
                            data.approved = Utility.XMLExtract(record, "approved");
                            data.cardtype = Utility.XMLExtract(record, "cardtype");
                            data.cardpresent = Utility.XMLExtract(record, "cardpresent");
                            data.proc_code = Utility.XMLExtract(record, "proc_code");
                            data.cardid = Utility.XMLExtract(record, "cardid");
                            data.cardnumber = Utility.XMLExtract(record, "cardnumber");
                            data.amount = Utility.XMLExtract(record, "amount");
                            data.authcode = Utility.XMLExtract(record, "authcode");
                            data.cvv2reply = Utility.XMLExtract(record, "cvv2reply");
                            data.avsreply = Utility.XMLExtract(record, "avsreply");
                            data.checkid = Utility.XMLExtract(record, "checkid");
                            data.checkno = Utility.XMLExtract(record, "checkno");
                            data.routeno = Utility.XMLExtract(record, "routeno");
                            data.accountnumber = Utility.XMLExtract(record, "accountnumber");
                            data.trackindicator = Utility.XMLExtract(record, "trackindicator");
                            data.voided = Utility.XMLExtract(record, "voided");
                            data.requestingip = Utility.XMLExtract(record, "requestingip");
                            data.remoteip = Utility.XMLExtract(record, "remoteip");
                            data.firstname = Utility.XMLExtract(record, "firstname");
                            data.lastname = Utility.XMLExtract(record, "lastname");
                            data.address = Utility.XMLExtract(record, "address");
                            data.city = Utility.XMLExtract(record, "city");
                            data.state = Utility.XMLExtract(record, "state");
                            data.zip = Utility.XMLExtract(record, "zip");
                            data.country = Utility.XMLExtract(record, "country");
                            data.phone = Utility.XMLExtract(record, "phone");
                            data.email = Utility.XMLExtract(record, "email");                            
                            // proc_response and the check fields are read here but are not part of
                            // BatchTransaction, so they exist only in search and details results.
                            data.proc_response = Utility.XMLExtract(record, "proc_response");
                            data.clerkname = Utility.XMLExtract(record, "clerkname");
                            data.po = Utility.XMLExtract(record, "po");
                            data.salestax = Utility.XMLExtract(record, "salestax");
                            data.salestaxtype = Utility.XMLExtract(record, "salestaxtype");
                            data.tip = Utility.XMLExtract(record, "tip");
                            data.clienttransref = Utility.XMLExtract(record, "clienttransref");
                            data.giftbalance = Utility.XMLExtract(record, "giftbalance");
                            data.cashback = Utility.XMLExtract(record, "cashback");
                            data.surcharge = Utility.XMLExtract(record, "surcharge");
                            reply.Add(data);
                        }
                    }
                    catch { }
                    // The list may be empty either because no closing tag was found or because the
                    // first record threw during mapping.
                    return reply;
                }
            }

            public SearchTransactionsReply()
            {
                Clear();
            }

            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                Transactions = "";
                senddata = "";
                recvdata = "";
                recordcount = "";
            }
        }

        /// <summary>
        /// Result of GetTransactionDetails; the raw Transaction element text is stored, and the
        /// transaction property maps it into a Transaction object on each read.
        /// </summary>
        public class GetTransactionDetailsReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;
            /// <summary>
            /// In a type position inside this class, Transaction names the nested
            /// Reports.Transaction class; in an expression it names this string field, which is how
            /// the property below can use both.
            /// </summary>
            public string Transaction;
            public string senddata;
            public string recvdata;

            /// <summary>
            /// Maps the single stored element text into a new Transaction on every read; there is
            /// no record loop because the response holds one transaction.
            /// </summary>
            public Transaction transaction
            {
                get
                {
                    // Created before the try so that, if a later extraction throws, the fields
                    // already assigned are kept and the rest stay at their cleared defaults.
                    Transaction data = new Transaction();
                    try
                    {
                        // Each element is searched for in the whole stored text rather than in a
                        // record slice, so the first match of each name wins.
                        data.gateid = Utility.XMLExtractI(Transaction, "gateid");
                        data.transactiondate = Utility.XMLExtract(Transaction, "transactiondate");
                        data.transtype = Utility.XMLExtract(Transaction, "transtype");
                        data.processor = Utility.XMLExtract(Transaction, "processor");
                        data.siteid = Utility.XMLExtractI(Transaction, "siteid");
                        data.approved = Utility.XMLExtract(Transaction, "approved");
                        data.cardtype = Utility.XMLExtract(Transaction, "cardtype");
                        data.cardpresent = Utility.XMLExtract(Transaction, "cardpresent");
                        data.proc_code = Utility.XMLExtract(Transaction, "proc_code");
                        data.cardid = Utility.XMLExtract(Transaction, "cardid");
                        data.cardnumber = Utility.XMLExtract(Transaction, "cardnumber");
                        data.amount = Utility.XMLExtract(Transaction, "amount");
                        data.authcode = Utility.XMLExtract(Transaction, "authcode");
                        data.cvv2reply = Utility.XMLExtract(Transaction, "cvv2reply");
                        data.avsreply = Utility.XMLExtract(Transaction, "avsreply");
                        data.checkid = Utility.XMLExtract(Transaction, "checkid");
                        data.checkno = Utility.XMLExtract(Transaction, "checkno");
                        data.routeno = Utility.XMLExtract(Transaction, "routeno");
                        data.accountnumber = Utility.XMLExtract(Transaction, "accountnumber");
                        data.trackindicator = Utility.XMLExtract(Transaction, "trackindicator");
                        data.voided = Utility.XMLExtract(Transaction, "voided");
                        data.requestingip = Utility.XMLExtract(Transaction, "requestingip");
                        data.remoteip = Utility.XMLExtract(Transaction, "remoteip");
                        data.firstname = Utility.XMLExtract(Transaction, "firstname");
                        data.lastname = Utility.XMLExtract(Transaction, "lastname");
                        data.address = Utility.XMLExtract(Transaction, "address");
                        data.city = Utility.XMLExtract(Transaction, "city");
                        data.state = Utility.XMLExtract(Transaction, "state");
                        data.zip = Utility.XMLExtract(Transaction, "zip");
                        data.country = Utility.XMLExtract(Transaction, "country");
                        data.phone = Utility.XMLExtract(Transaction, "phone");
                        data.email = Utility.XMLExtract(Transaction, "email");                        
                        data.proc_response = Utility.XMLExtract(Transaction, "proc_response");                        
                        data.po = Utility.XMLExtract(Transaction, "po");
                        data.salestax = Utility.XMLExtract(Transaction, "salestax");
                        data.salestaxtype = Utility.XMLExtract(Transaction, "salestaxtype");
                        data.tip = Utility.XMLExtract(Transaction, "tip");
                        data.clienttransref = Utility.XMLExtract(Transaction, "clienttransref");
                        data.giftbalance = Utility.XMLExtract(Transaction, "giftbalance");
                        data.cashback = Utility.XMLExtract(Transaction, "cashback");
                        data.surcharge = Utility.XMLExtract(Transaction, "surcharge");
                    }
                    catch { }
                    // Always returns an object, never null, even when Transaction is empty; in
                    // that case every field holds whatever XMLExtract and XMLExtractI return for a
                    // missing element.
                    return data;
                }
            }

            public GetTransactionDetailsReply()
            {
                Clear();
            }

            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                Transaction = "";
                senddata = "";
                recvdata = "";
            }
        }

        /// <summary>
        /// Daily totals returned as text exactly as extracted; nothing is parsed into numbers, so
        /// callers converting amounts must handle the empty string left when an element is absent.
        /// </summary>
        public class GetDailySummaryReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;
            public string totaltransactions;
            public string salesamount;
            public string creditamount;
            public string netamount;
            public string netvisa;
            public string netmastercard;
            public string netamex;
            public string netdiscover;
            public string netdiners;
            public string netjcb;
            public string netpindebit;
            public string netpaperchecks;
            public string netelectronicchecks;
            public string netgiftcards;
            public string senddata;
            public string recvdata;

            /// <summary>
            /// Clear gives every total the empty string until GetDailySummary fills it on a
            /// successful post.
            /// </summary>
            public GetDailySummaryReply()
            {
                Clear();
            }

            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                totaltransactions = "";
                salesamount = "";
                creditamount = "";
                netamount = "";
                netvisa = "";
                netmastercard = "";
                netamex = "";
                netdiscover = "";
                netdiners = "";
                netjcb = "";
                netpindebit = "";
                netpaperchecks = "";
                netelectronicchecks = "";
                netgiftcards = "";
                senddata = "";
                recvdata = "";
            }
        }

        /// <summary>
        /// Batch summary result; batches holds the raw inner text of the batches element with no
        /// parser of its own, while recordcount and amount are the totals extracted from the
        /// response.
        /// </summary>
        public class GetBatchSummaryReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;
            public string batches;
            public string recordcount;
            public string amount;
            public string senddata;
            public string recvdata;

            public GetBatchSummaryReply()
            {
                Clear();
            }

            /// <summary>
            /// A failed post leaves batches, recordcount and amount at these empty strings, since
            /// GetBatchSummary returns before extracting them.
            /// </summary>
            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                batches = "";
                recordcount = "";
                amount = "";
                senddata = "";
                recvdata = "";
            }
        }

        /// <summary>
        /// Result of GetBatchHistory; Batches keeps the raw text and batches splits it into
        /// BatchRecord objects on each read.
        /// </summary>
        public class GetBatchHistoryReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;
            public string Batches;
            public string senddata;
            public string recvdata;

            /// <summary>
            /// Splits the stored text on each closing BatchRecord tag found in the uppercased copy;
            /// like the other list properties it builds a new list per read and stops quietly on
            /// any exception.
            /// </summary>
            public List<BatchRecord> batches
            {
                get
                {
                    List<BatchRecord> reply = new List<BatchRecord>();
                    try
                    {
                        // A null Batches is turned into the empty string here, so the loop does
                        // not run and an empty list is returned.
                        string upper = (Batches ?? "").ToUpper();
                        string text = (Batches ?? "");
                        while (upper.Contains("</BATCHRECORD>"))
                        {
                            // The slice runs from the current start of the text through the end of
                            // the closing tag; the uppercased copy is cut by the same length right
                            // after, keeping indices in step.
                            string record = text.Substring(0, upper.IndexOf("</BATCHRECORD>") + ("</BATCHRECORD>").Length);
                            upper = upper.Remove(0, record.Length);
                            text = text.Remove(0, record.Length);
                            BatchRecord data = new BatchRecord();
                            // The element names here use mixed case such as BatchDate and
                            // MerchantID, unlike the lowercase names in the other parsers; they
                            // are passed to XMLExtract exactly as written.
                            data.batchdate = Utility.XMLExtract(record, "BatchDate");
                            data.merchantid = Utility.XMLExtract(record, "MerchantID");
                            data.batchnumber = Utility.XMLExtract(record, "BatchNumber");
                            data.recordcount = Utility.XMLExtract(record, "RecordCount");
                            data.amount = Utility.XMLExtract(record, "Amount");
                            data.responsecode = Utility.XMLExtract(record, "ResponseCode");
                            data.responsetext = Utility.XMLExtract(record, "ResponseText");
                            data.errorcodes = Utility.XMLExtract(record, "ErrorCodes");
                            data.errordata = Utility.XMLExtract(record, "ErrorData");
                            reply.Add(data);
                        }
                    }
                    catch { }
                    return reply;
                }
            }

            public GetBatchHistoryReply()
            {
                Clear();
            }

            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                Batches = "";
                senddata = "";
                recvdata = "";
            }
        }

        /// <summary>
        /// Result of GetClosedBatchTransactions; Batches holds the closebatchreport text and
        /// batches maps each BatchTransaction element in it.
        /// </summary>
        public class GetClosedBatchTransactionsReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;
            /// <summary>
            /// Filled from the closebatchreport element even though the field name follows the
            /// history reply's naming.
            /// </summary>
            public string Batches;
            public string senddata;
            public string recvdata;

            /// <summary>
            /// Rebuilds the list on every read from Batches; a null Batches gives an empty list.
            /// </summary>
            public List<BatchTransaction> batches
            {
                get
                {
                    List<BatchTransaction> reply = new List<BatchTransaction>();
                    try
                    {
                        string upper = (Batches ?? "").ToUpper();
                        string text = (Batches ?? "");
                        while (upper.Contains("</BATCHTRANSACTION>"))
                        {
                            string record = text.Substring(0, upper.IndexOf("</BATCHTRANSACTION>") + ("</BATCHTRANSACTION>").Length);
                            upper = upper.Remove(0, record.Length);
                            text = text.Remove(0, record.Length);
                            BatchTransaction data = new BatchTransaction();
                            // Convert.ToInt32 throws on text it cannot parse, and the empty catch
                            // then ends the loop, so a record with an unparsable gateid or siteid
                            // is dropped along with every record after it.
                            data.gateid = Convert.ToInt32(Utility.XMLExtract(record, "gateid"));
                            data.transactiondate = Utility.XMLExtract(record, "transactiondate");
                            data.transtype = Utility.XMLExtract(record, "transtype");
                            data.processor = Utility.XMLExtract(record, "processor");
                            // siteid is converted the same way, so it has the same effect on the
                            // loop as gateid when its text is not a valid integer.
                            data.siteid = Convert.ToInt32(Utility.XMLExtract(record, "siteid"));
                            data.batchno = Utility.XMLExtract(record, "batchno");
                            data.approved = Utility.XMLExtract(record, "approved");
                            data.cardtype = Utility.XMLExtract(record, "cardtype");
                            data.cardid = Utility.XMLExtract(record, "cardid");
                            data.cardnumber = Utility.XMLExtract(record, "cardnumber");
                            data.amount = Utility.XMLExtract(record, "amount");
                            data.authcode = Utility.XMLExtract(record, "authcode");
                            data.cvv2reply = Utility.XMLExtract(record, "cvv2reply");
                            data.avsreply = Utility.XMLExtract(record, "avsreply");
                            data.trackindicator = Utility.XMLExtract(record, "trackindicator");
                            data.voided = Utility.XMLExtract(record, "voided");
                            data.requestingip = Utility.XMLExtract(record, "requestingip");
                            data.firstname = Utility.XMLExtract(record, "firstname");
                            data.lastname = Utility.XMLExtract(record, "lastname");
                            data.address = Utility.XMLExtract(record, "address");
                            data.city = Utility.XMLExtract(record, "city");
                            data.state = Utility.XMLExtract(record, "state");
                            data.zip = Utility.XMLExtract(record, "zip");
                            data.country = Utility.XMLExtract(record, "country");
                            data.phone = Utility.XMLExtract(record, "phone");
                            data.email = Utility.XMLExtract(record, "email");                            
                            data.clerkname = Utility.XMLExtract(record, "clerkname");
                            data.po = Utility.XMLExtract(record, "po");
                            data.salestax = Utility.XMLExtract(record, "salestax");
                            data.salestaxtype = Utility.XMLExtract(record, "salestaxtype");
                            data.tip = Utility.XMLExtract(record, "tip");
                            data.clienttransref = Utility.XMLExtract(record, "clienttransref");
                            data.giftbalance = Utility.XMLExtract(record, "giftbalance");
                            data.cashback = Utility.XMLExtract(record, "cashback");
                            reply.Add(data);
                        }
                    }
                    catch { }
                    return reply;
                }
            }

            public GetClosedBatchTransactionsReply()
            {
                Clear();
            }

            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                Batches = "";
                senddata = "";
                recvdata = "";
            }
        }

        /// <summary>
        /// Result of GetOpenBatch; OpenBatchReport holds the openbatchreport text and openbatchs
        /// maps each BatchTransaction element in it.
        /// </summary>
        public class GetOpenBatchReply
        {
            public string response;
            public string responsecode;
            public string description;
            public string responseurl;
            public string OpenBatchReport;
            public string senddata;
            public string recvdata;

            /// <summary>
            /// Uses the same closing-tag scan as the other list properties and returns a fresh list
            /// per read; parsing stops at the first exception.
            /// </summary>
            public List<BatchTransaction> openbatchs
                {
                get
                {
                    List<BatchTransaction> reply = new List<BatchTransaction>();
                    try
                    {
                        string upper = (OpenBatchReport ?? "").ToUpper();
                        string text = (OpenBatchReport ?? "");
                        while (upper.Contains("</BATCHTRANSACTION>"))
                        {
                            string record = text.Substring(0, upper.IndexOf("</BATCHTRANSACTION>") + ("</BATCHTRANSACTION>").Length);
                            upper = upper.Remove(0, record.Length);
                            text = text.Remove(0, record.Length);
                            BatchTransaction data = new BatchTransaction();
                            // As in the closed batch parser, Convert.ToInt32 throws on non-numeric
                            // text, which ends the loop through the empty catch and returns only
                            // the records before it.
                            data.gateid = Convert.ToInt32(Utility.XMLExtract(record, "gateid"));
                            data.transactiondate = Utility.XMLExtract(record, "transactiondate");
                            data.transtype = Utility.XMLExtract(record, "transtype");
                            data.processor = Utility.XMLExtract(record, "processor");
                            data.siteid = Convert.ToInt32(Utility.XMLExtract(record, "siteid"));
                            data.batchno = Utility.XMLExtract(record, "batchno");
                            data.approved = Utility.XMLExtract(record, "approved");
                            data.cardtype = Utility.XMLExtract(record, "cardtype");
                            data.cardid = Utility.XMLExtract(record, "cardid");
                            data.cardnumber = Utility.XMLExtract(record, "cardnumber");
                            data.amount = Utility.XMLExtract(record, "amount");
                            data.authcode = Utility.XMLExtract(record, "authcode");
                            data.cvv2reply = Utility.XMLExtract(record, "cvv2reply");
                            data.avsreply = Utility.XMLExtract(record, "avsreply");
                            data.trackindicator = Utility.XMLExtract(record, "trackindicator");
                            data.voided = Utility.XMLExtract(record, "voided");
                            data.requestingip = Utility.XMLExtract(record, "requestingip");
                            data.firstname = Utility.XMLExtract(record, "firstname");
                            data.lastname = Utility.XMLExtract(record, "lastname");
                            data.address = Utility.XMLExtract(record, "address");
                            data.city = Utility.XMLExtract(record, "city");
                            data.state = Utility.XMLExtract(record, "state");
                            data.zip = Utility.XMLExtract(record, "zip");
                            data.country = Utility.XMLExtract(record, "country");
                            data.phone = Utility.XMLExtract(record, "phone");
                            data.email = Utility.XMLExtract(record, "email");                            
                            // clerkname is read from an element named Clerk here, while the
                            // open-auth and closed-batch parsers read an element named clerkname.
                            data.clerkname = Utility.XMLExtract(record, "Clerk");
                            data.po = Utility.XMLExtract(record, "po");
                            data.salestax = Utility.XMLExtract(record, "salestax");
                            data.salestaxtype = Utility.XMLExtract(record, "salestaxtype");
                            data.tip = Utility.XMLExtract(record, "tip");
                            data.clienttransref = Utility.XMLExtract(record, "clienttransref");
                            reply.Add(data);
                        }
                    }
                    catch { }
                    return reply;
                }
            }

            public GetOpenBatchReply()
            {
                Clear();
            }

            public void Clear()
            {
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                OpenBatchReport = "";
                senddata = "";
                recvdata = "";
            }
        }


        // Methods
        public GetBatchHistoryReply GetBatchHistory(GetBatchHistoryRequest request, int timeout = 60)
        {
            // A fresh reply object is used on each call, so fields not assigned below keep the
            // empty strings from Clear.
            GetBatchHistoryReply reply = new GetBatchHistoryReply();
            // Appends the history endpoint path to transURL; the resulting URL is what HttpPost
            // posts the serialized body to.
            String url = transURL + "/wswebservices/reports.asmx/GetBatchHistory2";
            String data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            // Sends the form body with the adjusted timeout and this instance's proxy settings;
            // everything below reads only from the returned HttpPostReply.
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            // The raw texts are copied before the status check, so they are available for
            // inspection on failed posts as well as successful ones.
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            // Trim and ToUpper make the check accept "success" with any case or surrounding
            // spaces; anything else is treated as a transport failure and returned with the HTTP
            // layer's own status and description.
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            // On success the response text is searched for each top-level element; the Batches
            // text is stored unparsed and split into records only when the batches property is
            // read.
            String strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            reply.Batches = Utility.XMLExtract(strReply, "Batches");
            return reply;
        }

        /// <summary>
        /// Forwards to GetBatchHistory with the same request and timeout; the endpoint used is the
        /// same either way.
        /// </summary>
        public GetBatchHistoryReply GetBatchHistory2(GetBatchHistoryRequest request, int timeout = 60)
        {
            return GetBatchHistory(request, timeout);
        }


        /// <summary>
        /// Posts the daily summary request and copies each total from the response into the reply
        /// as text; on a failed post the totals stay empty and only the four status fields are set.
        /// </summary>
        public GetDailySummaryReply GetDailySummary(GetDailySummaryRequest request, int timeout = 60)
        {
            GetDailySummaryReply reply = new GetDailySummaryReply();
            // This is the one report method whose endpoint path has no trailing 2, and no
            // second-named forwarding method exists for it.
            String url = transURL + "/wswebservices/reports.asmx/GetDailySummary";
            String data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            String strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            // Every total is extracted as a string with no numeric conversion, so the reply
            // carries whatever formatting the response used.
            reply.totaltransactions = Utility.XMLExtract(strReply, "totaltransactions");
            reply.salesamount = Utility.XMLExtract(strReply, "salesamount");
            reply.creditamount = Utility.XMLExtract(strReply, "creditamount");
            reply.netamount = Utility.XMLExtract(strReply, "netamount");
            reply.netvisa = Utility.XMLExtract(strReply, "netvisa");
            reply.netmastercard = Utility.XMLExtract(strReply, "netmastercard");
            reply.netamex = Utility.XMLExtract(strReply, "netamex");
            reply.netdiscover = Utility.XMLExtract(strReply, "netdiscover");
            reply.netdiners = Utility.XMLExtract(strReply, "netdiners");
            reply.netjcb = Utility.XMLExtract(strReply, "netjcb");
            reply.netpindebit = Utility.XMLExtract(strReply, "netpindebit");
            reply.netpaperchecks = Utility.XMLExtract(strReply, "netpaperchecks");
            reply.netelectronicchecks = Utility.XMLExtract(strReply, "netelectronicchecks");
            reply.netgiftcards = Utility.XMLExtract(strReply, "netgiftcards");
            return reply;
        }

        /// <summary>
        /// Same post, debug and status handling as GetBatchHistory, then three summary elements are
        /// copied into the reply.
        /// </summary>
        public GetBatchSummaryReply GetBatchSummary(GetBatchSummaryRequest request, int timeout = 60)
        {
            GetBatchSummaryReply reply = new GetBatchSummaryReply();
            // Posts to the GetBatchSummary2 endpoint under transURL.
            String url = transURL + "/wswebservices/reports.asmx/GetBatchSummary2";
            String data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            String strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            // The batches element is copied as raw text; GetBatchSummaryReply has no property that
            // splits it into records.
            reply.batches = Utility.XMLExtract(strReply, "batches");
            reply.recordcount = Utility.XMLExtract(strReply, "recordcount");
            reply.amount = Utility.XMLExtract(strReply, "amount");
            return reply;
        }

        /// <summary>
        /// Forwards to GetBatchSummary unchanged.
        /// </summary>
        public GetBatchSummaryReply GetBatchSummary2(GetBatchSummaryRequest request, int timeout = 60)
        {
            return GetBatchSummary(request, timeout);
        }

        /// <summary>
        /// Posts the search built by SearchTransactionsRequest.Serialize, including the URL-encoded
        /// searchxml fragment, and stores the result text for later parsing.
        /// </summary>
        public SearchTransactionsReply SearchTransactions(SearchTransactionsRequest request, int timeout = 60)
        {
            SearchTransactionsReply reply = new SearchTransactionsReply();
            // Posts to the SearchTransactions2 endpoint under transURL.
            string url = transURL + "/wswebservices/reports.asmx/SearchTransactions2";
            string data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            string strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            // recordcount is extracted before the transaction text and is set whenever the post
            // succeeded, whether or not any records came back.
            reply.recordcount = Utility.XMLExtract(strReply, "recordcount");
            // Only the raw element text is stored here; mapping into Transaction objects happens
            // when the reply's transactions property is read.
            reply.Transactions = Utility.XMLExtract(strReply, "Transactions");
            return reply;
        }

        /// <summary>
        /// Forwards to SearchTransactions with the same request and timeout.
        /// </summary>
        public SearchTransactionsReply SearchTransactions2(SearchTransactionsRequest request, int timeout = 60)
        {
            return SearchTransactions(request, timeout);
        }

        /// <summary>
        /// Fetches one transaction by gateid; the reply keeps the Transaction element text and maps
        /// it through its transaction property.
        /// </summary>
        public GetTransactionDetailsReply GetTransactionDetails(GetTransactionDetailsRequest request, int timeout = 60)
        {
            GetTransactionDetailsReply reply = new GetTransactionDetailsReply();
            // Posts to the GetTransactionDetails2 endpoint under transURL.
            String url = transURL + "/wswebservices/reports.asmx/GetTransactionDetails2";
            String data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            String strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            // The element name Transaction is passed with a capital T, and its inner text is
            // stored in the reply's string field of the same name.
            reply.Transaction = Utility.XMLExtract(strReply, "Transaction");
            return reply;
        }

        /// <summary>
        /// Forwards to GetTransactionDetails unchanged.
        /// </summary>
        public GetTransactionDetailsReply GetTransactionDetails2(GetTransactionDetailsRequest request, int timeout = 60)
        {
            return GetTransactionDetails(request, timeout);
        }

        /// <summary>
        /// Unlike most report methods, timeout has no default here, so callers must pass it;
        /// GetOpenAuths2 supplies 60 when omitted.
        /// </summary>
        public GetOpenAuthsReply GetOpenAuths(GetOpenAuthsRequest request, int timeout)
        {
            GetOpenAuthsReply reply = new GetOpenAuthsReply();
            // Posts to the GetOpenAuths2 endpoint under transURL.
            String url = transURL + "/wswebservices/reports.asmx/GetOpenAuths2";
            String data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            String strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            // The response element is openauthreport, but it is stored in OpenBatchReport, which
            // is the field the openauths property parses.
            reply.OpenBatchReport = Utility.XMLExtract(strReply, "openauthreport");
            return reply;
        }

        /// <summary>
        /// Forwards to GetOpenAuths, giving callers the default timeout of 60 that the main method
        /// lacks.
        /// </summary>
        public GetOpenAuthsReply GetOpenAuths2(GetOpenAuthsRequest request, int timeout = 60)
        {
            return GetOpenAuths(request, timeout);
        }

        /// <summary>
        /// Fetches the transactions of one closed batch; the reply keeps the report text and maps
        /// it through its batches property.
        /// </summary>
        public GetClosedBatchTransactionsReply GetClosedBatchTransactions(GetClosedBatchTransactionsRequest request, int timeout = 60)
        {
            GetClosedBatchTransactionsReply reply = new GetClosedBatchTransactionsReply();
            // Built from statsURL rather than transURL, so this call goes to whichever host that
            // setting names.
            String url = statsURL + "/wswebservices/reports.asmx/GetClosedBatchTransactions2";
            String data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            String strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            // The closebatchreport element text lands in Batches, the field read by the reply's
            // batches property.
            reply.Batches = Utility.XMLExtract(strReply, "closebatchreport");
            return reply;
        }

        /// <summary>
        /// Forwards to GetClosedBatchTransactions unchanged.
        /// </summary>
        public GetClosedBatchTransactionsReply GetClosedBatchTransactions2(GetClosedBatchTransactionsRequest request, int timeout = 60)
        {
            return GetClosedBatchTransactions(request, timeout);
        }

        /// <summary>
        /// Like GetOpenAuths, timeout has no default here; GetOpenBatch2 supplies 60 when omitted.
        /// </summary>
        public GetOpenBatchReply GetOpenBatch(GetOpenBatchRequest request, int timeout)
        {
            GetOpenBatchReply reply = new GetOpenBatchReply();
            // Built from statsURL, as in GetClosedBatchTransactions.
            String url = statsURL + "/wswebservices/reports.asmx/GetOpenBatch2";
            String data = request.Serialize();
            if (timeout == 0) timeout = 60; // HttpPost doesn't like 0 for timeout, there is no 'infinite'
            HttpPostReply httpReply = Utility.HttpPost(url, data, timeout, Proxy, UsePreconfigProxy);
            if (debug)
            {
                reply.senddata = httpReply.senddata;
                reply.recvdata = httpReply.recvdata;
            }
            if (httpReply.response.Trim().ToUpper() != "SUCCESS")
            {
                reply.response = httpReply.response;
                reply.responsecode = httpReply.responsecode;
                reply.description = httpReply.description;
                reply.responseurl = httpReply.responseurl;
                return reply;
            }
            String strReply = httpReply.recvdata;
            reply.response = Utility.XMLExtract(strReply, "response");
            reply.responsecode = Utility.XMLExtract(strReply, "responsecode");
            reply.description = Utility.XMLExtract(strReply, "description");
            reply.responseurl = Utility.XMLExtract(strReply, "responseurl");
            // The openbatchreport element text is stored for the reply's openbatchs property to
            // parse on demand.
            reply.OpenBatchReport = Utility.XMLExtract(strReply, "openbatchreport");
            return reply;
        }

        /// <summary>
        /// Forwards to GetOpenBatch, adding the default timeout of 60 that the main method does not
        /// declare.
        /// </summary>
        public GetOpenBatchReply GetOpenBatch2(GetOpenBatchRequest request, int timeout = 60)
        {
            return GetOpenBatch(request, timeout);
        }
    }
}
