/*
 * Wraps the session endpoints of a remote payment service. Each command method turns a request
 * object into a URL-encoded form body, posts it through Utility.HttpPost with the shared Proxy and
 * UsePreconfigProxy settings, and fills a reply object from the XML that comes back. The URLs and
 * the debug flag are not stored here: they are read from and written to a TaldeTo Parent, which
 * the properties create on first use when none was given. Every posting method checks the
 * transport-level result first, and unless it reads SUCCESS, returns only its response, code,
 * description and URL. ShowSessionURL and MultiSession only build URLs and send nothing.
 */
using System;
using System.Collections.Generic;

namespace TaldeTo {
    /// <summary>
    /// Instances built with the same TaldeTo share its URLs and debug flag, so setting transURL
    /// through one Sessions changes it for every other object that uses that parent.
    /// </summary>
    public class Sessions {
        // --------------------------------------------------

        // Data Member Variables

        //Variables to be sent in http post requests, common to all http reqquests
        public string transURL { // string - URL used for processing transactions
            // Creating a TaldeTo when Parent is null gives even a default-constructed Sessions a
            // place to keep its URL. The same lazy step sits in every accessor, so reads and
            // writes work in any order and the first one to run creates the parent.
            get {
                if (Parent == null) Parent = new TaldeTo(); // internal constructor
                return Parent.transURL;
            }
            set {
                if (Parent == null) Parent = new TaldeTo(); // internal constructor
                Parent.transURL=value;
            }
        }
        /// <summary>
        /// Base for every command URL except SearchSessions, which uses transURL. The command
        /// methods append paths such as /soft/createsession.asp to it directly, so a trailing slash
        /// here would produce a double slash in the posted URL.
        /// </summary>
        public string statsURL { // string - URL used for retreiving statistics
            get {
                if (Parent == null) Parent = new TaldeTo(); // internal constructor
                return Parent.statsURL;
            }
            set {
                if (Parent == null) Parent = new TaldeTo(); // internal constructor
                Parent.statsURL=value;
            }
        }
        /// <summary>
        /// The flag is checked right after each HTTP exchange. The raw senddata and recvdata are
        /// copied into the reply whether or not the call then succeeds, and when the flag is false
        /// those reply fields stay empty.
        /// </summary>
        public bool debug { // Bool - flag for retreiving all send data and all receive data back
            get {
                if (Parent == null) Parent = new TaldeTo(); // internal constructor
                return Parent.debug;
            }
            set {
                if (Parent == null) Parent = new TaldeTo(); // internal constructor
                Parent.debug=value;
            }
        }
        /// <summary>
        /// Owner of transURL, statsURL and debug. It stays null until the parent-taking constructor
        /// or the first property access fills it in.
        /// </summary>
        public TaldeTo Parent = null; // internal
        /// <summary>
        /// Passed unchanged, together with UsePreconfigProxy, to every Utility.HttpPost call this
        /// class makes. ShowSessionURL and MultiSession ignore both settings because they send
        /// nothing.
        /// </summary>
        public System.Net.WebProxy Proxy = null; // internal
        public bool UsePreconfigProxy = false; // internal

        // --------------------------------------------------

        // Methods and Internal Structures - Do Not Modify any entity below this point.

        public Sessions() { // constructor // Should never be default-construced
        }
        /// <summary>
        /// Setting debug goes through the property, so this constructor also creates the Parent
        /// TaldeTo that ends up holding the flag.
        /// </summary>
        public Sessions(bool Debug) : this() { // constructor // Should never be default-construced
            // Debug mode allows you to both see in the object the raw http post data and the raw http return data
            debug = Debug;
        }
        /// <summary>
        /// The first assignment creates the Parent and the second reuses it, so both URLs land on
        /// the same TaldeTo instance.
        /// </summary>
        public Sessions(String transurl, String statsurl) : this() { // constructor // Should never be default-construced
            // Initializes the URLs with the necessary parameters
            transURL = transurl;
            statsURL = statsurl;
        }
        public Sessions(String transurl, String statsurl, bool Debug) : this() { // constructor // Should never be default-construced
            // Initializes the URLs with the necessary parameters and debug flag
            transURL = transurl;
            statsURL = statsurl;
            debug = Debug;
        }
        /// <summary>
        /// Shares the given TaldeTo instead of creating one. If parent is null, the first property
        /// access creates a fresh one as in the other constructors.
        /// </summary>
        public Sessions(TaldeTo parent) { // internal constructor
            Parent = parent;
        }

        /// <summary>
        /// Form fields for CreateSession. The three ids are sent as their decimal text, so the
        /// default 0 goes out as "0". Each userfields entry becomes an extra form field named by
        /// its key.
        /// </summary>
        public class CreateSessionRequest {
            public String username; // string
            public String password; // string
            public int clientid; // int
            public int siteid; // int
            public int priceid; // int
            public String formname; // string
            public String transtype; // string
            public String amount; // string
            public Dictionary<String, String> userfields; // Dictionary
            public CreateSessionRequest () { // constructor
                username = "";
                password = "";
                clientid = 0;
                siteid = 0;
                priceid = 0;
                formname = "";
                transtype = "";
                amount = "";
                userfields = new Dictionary<string, string>();
            }
        }
        /// <summary>
        /// wait and waitforcompleted are sent as text even when they are empty. The userfields
        /// entries are appended after sessionid as extra form fields.
        /// </summary>
        public class CheckSessionRequest {
            public String username; // string
            public String password; // string
            public String wait; // string
            public String waitforcompleted; // string
            public String sessionid; // string
            public Dictionary<String, String> userfields; // Dictionary
            public CheckSessionRequest() { // constructor
                username = "";
                password = "";
                wait = "";
                waitforcompleted = "";
                sessionid = "";
                userfields = new Dictionary<string, string>();
            }
        }
        /// <summary>
        /// SendSession leaves send_email and send_sms out of the form when they are empty. Every
        /// other field, send_html included, is always sent.
        /// </summary>
        public class SendSessionRequest {
            public String username; // string
            public String password; // string
            public String sessionid; // string
            public String message; // string
            public String phone; // string
            public String email; // string
            public String email_from; // string
            public String send_email; // string
            public String send_sms; // string
            public String send_html; // string - default - "0"
            public SendSessionRequest() { // constructor
                username = "";
                password = "";
                sessionid = "";
                message = "";
                phone = "";
                email = "";
                email_from = "";
                send_email = "";
                send_sms = "";
                send_html = "";
            }
        }
        /// <summary>
        /// clientid is text here, unlike the int clientid of the create and search requests, and
        /// CancelSession URL-encodes it directly.
        /// </summary>
        public class CancelSessionRequest {
            public String username; // string
            public String password; // string
            public String clientid; // string
            public String sessionid; // string
            public CancelSessionRequest() { // constructor
                username = "";
                password = "";
                clientid = "";
                sessionid = "";
            }
        }
        /// <summary>
        /// Filters for SearchSessions. Unlike the other requests, this one serializes itself, and
        /// Clear restores every default, including today's date for both ends of the range.
        /// </summary>
        public class SearchSessionsRequest { // request object
            public String username; // string
            public String password; // string
            public int clientid; // int
            public int siteid; // int
            public String startdate; // string (mm/dd/yyyy [24:60[:60]])
            public String enddate; // string (mm/dd/yyyy [24:60[:60]])
            public String sessionid; // string (true, false, null, a specific sessionid)
            public String amount; // string
            public String approvedamt; // string
            public String transtype; // string
            public String cardpart; // string (4 presumably the last four digits of the card #
            public String approved; // string (true, false, null)
            public int gateid; // int
            public String completed; // string (true, false, null)
            public String cancelled; // string (true, false, null)
            public String reverseorder; // string ("0" default, or "1")
            public SearchSessionsRequest() { // constructor
                // Delegating to Clear gives a new request and a cleared one identical defaults.
                Clear();
            }
            public void Clear() { // void
                username = "";
                password = "";
                clientid = 0;
                siteid = 0;
                // MM/dd/yy gives a two-digit month, day and year. In a custom format the '/' is
                // replaced by the current culture's date separator, so the exact text depends on
                // the machine's culture settings.
                startdate = DateTime.Today.ToString("MM/dd/yy");
                enddate = DateTime.Today.ToString("MM/dd/yy");
                sessionid = "";
                amount = "";
                approvedamt = "";
                transtype = "";
                cardpart = "";
                approved = "";
                gateid = 0;
                completed = "";
                cancelled = "";
                reverseorder = "";
            }
            /// <summary>
            /// Builds the whole form body. username, password, startdate and enddate become
            /// separate encoded fields, and the other filters are nested in a search XML element
            /// that is itself URL-encoded and sent as searchxml. The int filters become their
            /// decimal text, so an unset clientid, siteid or gateid is sent as 0. Only password
            /// goes through Utility.defaulted rather than Utility.required.
            /// </summary>
            public string Serialize() { // string
                return Utility.parameters (
                    Utility.required("username", Utility.UrlEncode(username)) +
                    Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), "")) +
                    Utility.and(Utility.required("startdate", Utility.UrlEncode(startdate))) +
                    Utility.and(Utility.required("enddate", Utility.UrlEncode(enddate))) +
                    Utility.and(Utility.required("searchxml", Utility.UrlEncode(Utility.xml("search",
                        Utility.xml("clientid", clientid.ToString(), true) +
                        Utility.xml("siteid", siteid.ToString(), true) +
                        Utility.xml("sessionid", sessionid.ToString(), true) +
                        Utility.xml("amount", amount, true) +
                        Utility.xml("approvedamt", approvedamt, true) +
                        Utility.xml("transtype", transtype, true) +
                        Utility.xml("cardpart", cardpart, true) +
                        Utility.xml("approved", approved, true) +
                        Utility.xml("gateid", gateid.ToString(), true) +
                        Utility.xml("completed", completed.ToString(), true) +
                        Utility.xml("cancelled", cancelled.ToString(), true) +
                        Utility.xml("reverseorder", "1", true), false)) // be explicit about reverse order unless we want descending - which is admittidly the more common query
                    ))
                );
            }
        }
        /// <summary>
        /// Credentials and session id for GetSessionFields, each URL-encoded into the form body.
        /// </summary>
        public class GetSessionFieldsRequest { // object
            public String username; // string
            public String password; // string
            public String sessionid; // string
            public GetSessionFieldsRequest() { // constructor
                username = "";
                password = "";
                sessionid = "";
            }
        }
        /// <summary>
        /// Carries no credentials: SpawnSession sends only these two values.
        /// </summary>
        public class SpawnSessionRequest { // object
            public String sessionid; // string
            public String amount; // string
            public SpawnSessionRequest() { // object
                sessionid = "";
                amount = "";
            }
        }
        /// <summary>
        /// Used only to build a URL. MultiSession puts both values in a query string instead of
        /// posting them.
        /// </summary>
        public class MultiSessionRequest { // object
            public String sessionid; // string
            public String amount; // string
            public MultiSessionRequest() { // constructor
                sessionid = "";
                amount = "";
            }
        }
        public class DestroySessionRequest {
            public String username; // string
            public String password; // string
            public String sessionid; // string
            public DestroySessionRequest() { // constructor
                username = "";
                password = "";
                sessionid = "";
            }
        }
        /// <summary>
        /// After a transport failure, only the first four fields are set. sessionid is filled only
        /// after a SUCCESS transport result, and senddata and recvdata only in debug mode.
        /// </summary>
        public class CreateSessionReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public String sessionid; // string
            public String senddata; // string
            public String recvdata; // string
            public CreateSessionReply() { // constructor
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                sessionid = "";
                senddata = "";
                recvdata = "";
            }
        }
        /// <summary>
        /// Every detail field keeps its empty default unless both the transport result and the
        /// body's own response read SUCCESS. userfields collects the datablock content through
        /// Utility.XMLExtractAll.
        /// </summary>
        public class CheckSessionReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public String sessionid; // string
            public String completed; // string
            public String approved; // string
            public String declinecount; // string
            public String gateid; // string
            public String transtype; // string
            public String authcode; // string
            public String avsreply; // string
            public String cvv2reply; // string
            public String declinestr; // string
            public String cardtype; // string
            public String cardname; // string
            public String first6; // string
            public String last4; // string
            public String keyed; // string
            public String expmonth; // string
            public String expyear; // string
            public String approvedamt; // string
            public String tip; // string
            public String bal; // string
            public String invoiceno; // string
            public String corporatecardindicator; // string
            public String processor_token; // string
            public String surcharge; // string
            public Dictionary<String, String> userfields; // dictionary
            public String senddata; // string
            public String recvdata; // string
            /// <summary>
            /// userfields must exist before Clear runs, because Clear empties the dictionary rather
            /// than replacing it. Swapping these two lines would throw a NullReferenceException.
            /// </summary>
            public CheckSessionReply() { // constructor
                userfields = new Dictionary<string, string>();
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                sessionid = "";
                completed = "";
                approved = "";
                declinecount = "";
                gateid = "";
                transtype = "";
                authcode = "";
                avsreply = "";
                cvv2reply = "";
                declinestr = "";
                cardtype = "";
                cardname = "";
                first6 = "";
                last4 = "";
                keyed = "";
                expmonth = "";
                expyear = "";
                approvedamt = "";
                tip = "";
                bal = "";
                invoiceno = "";
                corporatecardindicator = "";
                processor_token = "";
                surcharge = "";
                // Emptying keeps the same dictionary instance, so a reference a caller took
                // earlier from userfields sees its entries disappear.
                userfields.Clear();
                senddata = "";
                recvdata = "";
            }
        }
        /// <summary>
        /// Status and info for one delivery channel, read from inside the email_result or
        /// sms_result element.
        /// </summary>
        public class SendSessionResult { // object
            public String status; // string
            public String info; // string
            public SendSessionResult() { // constructor
                Clear();
            }
            public void Clear() { // void
                status = "";
                info = "";
            }
        }
        public class SendSessionReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public SendSessionResult email_result; // object
            public SendSessionResult sms_result; // object
            public String senddata; // string
            public String recvdata; // string
            /// <summary>
            /// Both result objects are created before Clear runs, because Clear calls their own
            /// Clear methods.
            /// </summary>
            public SendSessionReply() { // constructor
                email_result = new SendSessionResult();
                sms_result = new SendSessionResult();
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                email_result.Clear();
                sms_result.Clear();
                senddata = "";
                recvdata = "";
            }
        }
        /// <summary>
        /// One entry of a search result, built by SearchSessionsReply.sessions. The four int fields
        /// come from Utility.XMLExtractI, and the rest keep the raw text of their elements.
        /// </summary>
        public class Session { // object
            public String sessionid;
            public String date;
            public String formid;
            public String formname;
            public int clientid;
            public int siteid;
            public String sitename;
            public int priceid;
            public String transtype;
            public String first6;
            public String last4;
            public String approved;
            public String amount;
            public String approvedamt;
            public String reason;
            public int gateid;
            public String authcode;
            public String avsreply;
            public String cvv2reply;
            public String cancelled;
            public String completed;
            public String processortoken;
            public String decline_count;
            public String template_flag;
            public Session() { // constructor
                sessionid = "";
                date = "";
                formid = "";
                formname = "";
                clientid = 0;
                siteid = 0;
                sitename = "";
                priceid = 0;
                transtype = "";
                first6 = "";
                last4 = "";
                approved = "";
                amount = "";
                approvedamt = "";
                reason = "";
                gateid = 0;
                authcode = "";
                avsreply = "";
                cvv2reply = "";
                cancelled = "";
                completed = "";
                processortoken = "";
                decline_count = "";
                template_flag = "";
            }
        }
        /// <summary>
        /// Sessions holds the raw inner XML of the Sessions element. The lower-case sessions
        /// property parses it into Session objects.
        /// </summary>
        public class SearchSessionsReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public String Sessions; // string
            public String senddata; // string
            public String recvdata; // string
            public SearchSessionsReply() { // constructor
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                Sessions = "";
                senddata = "";
                recvdata = "";
            }
            /// <summary>
            /// Parses again on every read and returns a new list, so edits to a returned Session
            /// are never written back to Sessions, and repeated reads repeat the work.
            /// </summary>
            public List<Session> sessions { // List
                get {
                    List<Session> list = new List<Session>();
                    // Any exception ends parsing silently. The list keeps the sessions completed
                    // before the failure, so a malformed block yields a shorter list rather than
                    // an error.
                    try { // possible index out of bounds error
                        // The upper-cased copy is used only to find closing tags regardless of
                        // case. The slices are cut from realbuffer so extracted values keep their
                        // case. A null Sessions reads as empty and yields an empty list.
                        string buffer = (Sessions ?? "").ToUpper();
                        string realbuffer = Sessions ?? "";
                        // Runs once per closing tag. Any text after the last closing tag is never
                        // parsed.
                        while (buffer.Contains("</SESSION>" )) { // break on error
                            // 10 is the length of </SESSION>, so the slice runs from the buffer
                            // start through the end of the first closing tag. For
                            // '<session>..</session>' the tag starts at index 11, so 21 characters
                            // are taken, the whole block. Both buffers then lose the same 21
                            // characters, which keeps their indices aligned.
                            string session = realbuffer.Substring(0, buffer.IndexOf("</SESSION>") + 10);
                            buffer = buffer.Remove(0, session.Length);
                            realbuffer = realbuffer.Remove(0, session.Length);
                            Session s = new Session();
                            // Each value is looked up only inside this one session's slice, so a
                            // tag missing from one session cannot pick up a value from the next.
                            s.sessionid = Utility.XMLExtract(session, "sessionid"); 
                            s.date = Utility.XMLExtract(session, "date"); 
                            s.formid = Utility.XMLExtract(session, "formid"); 
                            s.formname = Utility.XMLExtract(session, "formname"); 
                            s.clientid = Utility.XMLExtractI(session, "clientid"); 
                            s.siteid = Utility.XMLExtractI(session, "siteid"); 
                            s.sitename = Utility.XMLExtract(session, "sitename"); 
                            s.priceid = Utility.XMLExtractI(session, "priceid"); 
                            s.transtype = Utility.XMLExtract(session, "transtype"); 
                            s.first6 = Utility.XMLExtract(session, "first6"); 
                            s.last4 = Utility.XMLExtract(session, "last4"); 
                            s.approved = Utility.XMLExtract(session, "approved"); 
                            s.amount = Utility.XMLExtract(session, "amount"); 
                            s.approvedamt = Utility.XMLExtract(session, "approvedamt"); 
                            s.reason = Utility.XMLExtract(session, "reason"); 
                            s.gateid = Utility.XMLExtractI(session, "gateid"); 
                            s.authcode = Utility.XMLExtract(session, "authcode"); 
                            s.avsreply = Utility.XMLExtract(session, "avsreply"); 
                            s.cvv2reply = Utility.XMLExtract(session, "cvv2reply"); 
                            s.cancelled = Utility.XMLExtract(session, "cancelled"); 
                            s.completed = Utility.XMLExtract(session, "completed"); 
                            s.processortoken = Utility.XMLExtract(session, "processortoken"); 
                            s.decline_count = Utility.XMLExtract(session, "decline_count");
                            s.template_flag = Utility.XMLExtract(session, "template_flag"); 
                            list.Add(s);
                        }
                    } catch { }
                    return list;
                }
            }
        }
        /// <summary>
        /// datablock keeps the text of the datablock element unparsed. The other fields follow the
        /// same early-return rule as every reply here.
        /// </summary>
        public class CancelSessionReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public String datablock; // string
            public String senddata; // string
            public String recvdata; // string
            public CancelSessionReply() { // constructor
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                datablock = "";
                senddata = "";
                recvdata = "";
            }
        }
        /// <summary>
        /// Shaped like CancelSessionReply, with datablock stored unparsed.
        /// </summary>
        public class DestroySessionReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public String datablock; // string
            public String senddata; // string
            public String recvdata; // string
            public DestroySessionReply() { // constructor
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                datablock = "";
                senddata = "";
                recvdata = "";
            }
        }
        /// <summary>
        /// Fields keeps the raw inner XML of the fields element. The fields property turns it into
        /// name/value pairs.
        /// </summary>
        public class GetSessionFieldsReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public String Fields; // string
            public String senddata; // string
            public String recvdata; // string
            public GetSessionFieldsReply() { // constructor
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                Fields = "";
                senddata = "";
                recvdata = "";
            }
            /// <summary>
            /// Rebuilt on every read in the same way as SearchSessionsReply.sessions. It cuts at
            /// each &lt;/FIELD&gt; found case-insensitively, where 8 is the length of that tag.
            /// </summary>
            public Dictionary<string, string> fields { // List
                get {
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    try { // possible index out of bounds error
                        // A null Fields reads as empty and yields an empty dictionary.
                        string buffer = (Fields ?? "").ToUpper();
                        string realbuffer = Fields ?? "";
                        while (buffer.Contains( "</FIELD>")) { // break on error
                            string field = realbuffer.Substring(0, buffer.IndexOf("</FIELD>") + 8);
                            buffer = buffer.Remove(0, field.Length);
                            realbuffer = realbuffer.Remove(0, field.Length);
                            var key = Utility.XMLExtract(field, "fieldname"); 
                            var value = Utility.XMLExtract(field, "fieldvalue");
                            // Dictionary.Add throws on a repeated fieldname. The catch below
                            // absorbs it, so the result holds only the fields read before the
                            // first duplicate.
                            list.Add(key, value);
                        }
                    } catch { }
                    return list;
                }
            }
        }
        /// <summary>
        /// sessionid is read from the spawn reply body only after a SUCCESS transport result.
        /// </summary>
        public class SpawnSessionReply { // object
            public String response; // string
            public String responsecode; // string
            public String description; // string
            public String responseurl; // string
            public String sessionid; // string
            public String senddata; // string
            public String recvdata; // string
            public SpawnSessionReply() { // constructor
                Clear();
            }
            public void Clear() { // void
                response = "";
                responsecode = "";
                description = "";
                responseurl = "";
                sessionid = "";
                senddata = "";
                recvdata = "";
            }
        }


        // Command Methods

        public CancelSessionReply CancelSession(CancelSessionRequest request, int timeout = 60) {
            // Posts credentials, clientid and sessionid to cancelsession.asp under statsURL. After
            // a SUCCESS transport result, reply.response comes from the body, so callers still
            // need to check it.
            CancelSessionReply reply = new CancelSessionReply();

            // Compose Request
            string uri = statsURL + "/soft/cancelsession.asp";
            // Only the values are URL-encoded. The literal names and the & separators are written
            // as they stand.
            string parms = "";
            parms += "username=" + Utility.UrlEncode(request.username);
            parms += "&clientid=" + Utility.UrlEncode(request.clientid);
            parms += "&password=" + Utility.UrlEncode(request.password);
            parms += "&sessionid=" + Utility.UrlEncode(request.sessionid);

            // Send Request
            if (timeout == 0) timeout = 60;
            // A timeout of 0 was replaced by 60 just above, so zero means the default rather than
            // no limit. Any other value, negative ones included, is passed on unchanged.
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                // Raw traffic is copied before the success check, so it is available even when the
                // method returns early with a failure.
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            // The transport response is compared after trimming and upper-casing, so 'success' or
            // ' Success ' also passes. Anything else returns with only the transport fields set.
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            // The same four names are read again from the body, replacing nothing set earlier but
            // carrying the server's own answer rather than the transport status.
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");
            reply.datablock = Utility.XMLExtract(body, "datablock");

            // Return Reply
            return reply;
        }
        /// <summary>
        /// Same flow as CancelSession without clientid: credentials and sessionid go to
        /// destroysession.asp, and a non-SUCCESS transport result returns early.
        /// </summary>
        public DestroySessionReply DestroySession(DestroySessionRequest request, int timeout = 60) {
            DestroySessionReply reply = new DestroySessionReply();

            // Compose Request
            string uri = statsURL + "/soft/destroysession.asp";
            string parms = "";
            parms += "username=" + Utility.UrlEncode(request.username);
            parms += "&password=" + Utility.UrlEncode(request.password);
            parms += "&sessionid=" + Utility.UrlEncode(request.sessionid);

            // Send Request
            if (timeout == 0) timeout = 60;
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");
            reply.datablock = Utility.XMLExtract(body, "datablock");

            // Return Reply
            return reply;
        }
        /// <summary>
        /// Posts the session parameters and any userfields to createsession.asp and returns the new
        /// sessionid taken from the reply body.
        /// </summary>
        public CreateSessionReply CreateSession(CreateSessionRequest request, int timeout = 60) {
            CreateSessionReply reply = new CreateSessionReply();

            // Compose Request
            string uri = statsURL + "/soft/createsession.asp";
            string parms = "";
            parms += "username=" + Utility.UrlEncode(request.username);
            parms += "&password=" + Utility.UrlEncode(request.password);
            // The int ids are converted to text before encoding, so a zero id is sent as 0 rather
            // than left out.
            parms += "&clientid=" + Utility.UrlEncode(request.clientid.ToString());
            parms += "&siteid=" + Utility.UrlEncode(request.siteid.ToString());
            parms += "&priceid=" + Utility.UrlEncode(request.priceid.ToString());
            parms += "&formname=" + Utility.UrlEncode(request.formname);
            parms += "&transtype=" + Utility.UrlEncode(request.transtype);
            parms += "&amount=" + Utility.UrlEncode(request.amount);
            // Only values are URL-encoded; keys go in as written, so they must already be valid
            // form field names. A key equal to a fixed name such as amount adds a second field
            // with that name.
            foreach (var item in request.userfields) {
                parms += "&" + item.Key + "=" + Utility.UrlEncode(item.Value);
            }

            // Send Request
            if (timeout == 0) timeout = 60;
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            // On this early return sessionid keeps its empty default.
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");
            // sessionid is read from the whole body, not from a datablock as CheckSession does.
            reply.sessionid = Utility.XMLExtract(body, "sessionid");

            // Return Reply
            return reply;
        }
        /// <summary>
        /// Builds a GET URL under statsURL without contacting the server. SessionId is appended
        /// without URL-encoding, so it must already be valid in a query string.
        /// </summary>
        public String ShowSessionURL(String SessionId) {
            return statsURL + "/soft/showsession.asp?sessionid=" + SessionId;
        }
        /// <summary>
        /// Unlike the other posting methods, this one passes timeout on as given, so 0 is not
        /// replaced by 60 here.
        /// </summary>
        public CheckSessionReply CheckSession(CheckSessionRequest request, int timeout = 60) {
            CheckSessionReply reply = new CheckSessionReply();

            // Compose Request
            string uri = statsURL + "/soft/checksession.asp";
            string parms = "";
            parms += "username=" + Utility.UrlEncode(request.username);
            parms += "&password=" + Utility.UrlEncode(request.password);
            parms += "&wait=" + Utility.UrlEncode(request.wait);
            parms += "&waitforcompleted=" + Utility.UrlEncode(request.waitforcompleted);
            parms += "&sessionid=" + Utility.UrlEncode(request.sessionid);
            foreach (var item in request.userfields) {
                parms += "&" + item.Key + "=" + Utility.UrlEncode(item.Value);
            }

            // Send Request
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            // The outer response tags are read from the whole body before the datablock is
            // examined.
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");

            // Card and status details are read only when the body's own response is SUCCESS,
            // compared case-insensitively. Otherwise they keep the empty strings set by the
            // constructor.
            if (reply.response.ToUpper() == "SUCCESS") {
                // Every detail below is looked up inside the datablock element rather than in the
                // whole body.
                var buffer = Utility.XMLExtract(body, "datablock");
                reply.sessionid = Utility.XMLExtract(buffer, "sessionid");
                reply.completed = Utility.XMLExtract(buffer, "completed");
                reply.approved = Utility.XMLExtract(buffer, "approved");
                reply.declinecount = Utility.XMLExtract(buffer, "declinecount");
                reply.gateid = Utility.XMLExtract(buffer, "gateid");
                reply.transtype = Utility.XMLExtract(buffer, "transtype");
                reply.authcode = Utility.XMLExtract(buffer, "authcode");
                reply.avsreply = Utility.XMLExtract(buffer, "avsreply");
                reply.cvv2reply = Utility.XMLExtract(buffer, "cvv2reply");
                reply.declinestr = Utility.XMLExtract(buffer, "declinestr");
                reply.cardtype = Utility.XMLExtract(buffer, "cardtype");
                reply.cardname = Utility.XMLExtract(buffer, "cardname");
                reply.first6 = Utility.XMLExtract(buffer, "first6");
                reply.last4 = Utility.XMLExtract(buffer, "last4");
                reply.keyed = Utility.XMLExtract(buffer, "keyed");
                reply.expmonth = Utility.XMLExtract(buffer, "expmonth");
                reply.expyear = Utility.XMLExtract(buffer, "expyear");
                reply.invoiceno = Utility.XMLExtract(buffer, "invoiceno");
                reply.corporatecardindicator = Utility.XMLExtract(buffer, "corporatecardindicator");
                reply.processor_token = Utility.XMLExtract(buffer, "processor_token");
                reply.approvedamt = Utility.XMLExtract(buffer, "approvedamt");
                reply.tip = Utility.XMLExtract(buffer, "tip");
                reply.bal = Utility.XMLExtract(buffer, "bal");

                // The keys are upper-cased here, which fixes the case in which XMLExtractAll
                // receives them.
                var dictionarykeys = new List<String>();
                // The list repeats the 23 names read into fixed fields above. It is passed to
                // Utility.XMLExtractAll together with the datablock and reply.userfields.
                dictionarykeys.Add("sessionid".ToUpper());
                dictionarykeys.Add("completed".ToUpper());
                dictionarykeys.Add("approved".ToUpper());
                dictionarykeys.Add("declinecount".ToUpper());
                dictionarykeys.Add("gateid".ToUpper());
                dictionarykeys.Add("transtype".ToUpper());
                dictionarykeys.Add("authcode".ToUpper());
                dictionarykeys.Add("avsreply".ToUpper());
                dictionarykeys.Add("cvv2reply".ToUpper());
                dictionarykeys.Add("declinestr".ToUpper());
                dictionarykeys.Add("cardtype".ToUpper());
                dictionarykeys.Add("cardname".ToUpper());
                dictionarykeys.Add("first6".ToUpper());
                dictionarykeys.Add("last4".ToUpper());
                dictionarykeys.Add("keyed".ToUpper());
                dictionarykeys.Add("expmonth".ToUpper());
                dictionarykeys.Add("expyear".ToUpper());
                dictionarykeys.Add("invoiceno".ToUpper());
                dictionarykeys.Add("corporatecardindicator".ToUpper());
                dictionarykeys.Add("processor_token".ToUpper());

                dictionarykeys.Add("approvedamt".ToUpper());
                dictionarykeys.Add("tip".ToUpper());
                dictionarykeys.Add("bal".ToUpper());

                Utility.XMLExtractAll(buffer, reply.userfields, dictionarykeys);
            }
            
            // Return Reply
            return reply;
        }
        /// <summary>
        /// The form always carries message, phone, email, email_from and send_html, even when they
        /// are empty. The reply keeps separate status and info for email and SMS.
        /// </summary>
        public SendSessionReply SendSession(SendSessionRequest request, int timeout = 60) {
            SendSessionReply reply = new SendSessionReply();

            // Compose Request
            string uri = statsURL + "/soft/sendsession.asp";
            string parms = "";
            parms += "username=" + Utility.UrlEncode(request.username);
            parms += "&password=" + Utility.UrlEncode(request.password);
            parms += "&sessionid=" + Utility.UrlEncode(request.sessionid);
            parms += "&message=" + Utility.UrlEncode(request.message);
            parms += "&phone=" + Utility.UrlEncode(request.phone);
            parms += "&email=" + Utility.UrlEncode(request.email);
            parms += "&email_from=" + Utility.UrlEncode(request.email_from);
            // send_email and send_sms are left out entirely when null or empty, instead of being
            // sent blank.
            if (!string.IsNullOrEmpty(request.send_email)) parms += "&send_email=" + Utility.UrlEncode(request.send_email);
            if (!string.IsNullOrEmpty(request.send_sms)) parms += "&send_sms=" + Utility.UrlEncode(request.send_sms);
            // send_html is sent even when empty, matching the constructor's empty default.
            parms += "&send_html=" + Utility.UrlEncode(request.send_html);

            // Send Request
            if (timeout == 0) timeout = 60;
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");
            // Each channel's status and info are read from inside its own element, so the two info
            // tags cannot be confused.
            String email_result = Utility.XMLExtract(body, "email_result");
            String sms_result = Utility.XMLExtract(body, "sms_result");
            // New result objects replace the ones made by the constructor. On the early-return
            // path, the constructor's empty objects remain.
            reply.email_result = new SendSessionResult();
            reply.email_result.status = Utility.XMLExtract(email_result, "status");
            reply.email_result.info = Utility.XMLExtract(email_result, "info");
            reply.sms_result = new SendSessionResult();
            reply.sms_result.status = Utility.XMLExtract(sms_result, "status");
            reply.sms_result.info = Utility.XMLExtract(sms_result, "info");

            // Return Reply
            return reply;
        }
        /// <summary>
        /// Only this command builds on transURL, and its whole body comes from request.Serialize.
        /// </summary>
        public SearchSessionsReply SearchSessions(SearchSessionsRequest request, int timeout = 60) {
            SearchSessionsReply reply = new SearchSessionsReply();

            // Compose Request
            string uri = transURL + "/wswebservices/sessions.asmx/SearchSessions";
            // Serialize URL-encodes each value itself, so nothing is encoded again here.
            string parms = request.Serialize();

            // Send Request
            if (timeout == 0) timeout = 60;
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");
            // The tag is the capitalized Sessions. Its raw inner text is stored and parsed only
            // when the sessions property is read.
            reply.Sessions = Utility.XMLExtract(body, "Sessions");

            // Return Reply
            return reply;
        }
        /// <summary>
        /// Posts to the sessions.asmx web service under statsURL rather than transURL, and keeps
        /// the fields element unparsed in Fields.
        /// </summary>
        public GetSessionFieldsReply GetSessionFields(GetSessionFieldsRequest request, int timeout = 60) {
            GetSessionFieldsReply reply = new GetSessionFieldsReply();

            // Compose Request
            string uri = statsURL + "/wswebservices/sessions.asmx/GetSessionFields";
            string parms = "";
            parms += "username=" + Utility.UrlEncode(request.username);
            parms += "&password=" + Utility.UrlEncode(request.password);
            parms += "&sessionid=" + Utility.UrlEncode(request.sessionid);

            // Send Request
            if (timeout == 0) timeout = 60;
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");
            // The lower-case fields element is read here, while SearchSessions reads a capitalized
            // Sessions element.
            reply.Fields = Utility.XMLExtract(body, "fields");

            // Return Reply
            return reply;
        }
        /// <summary>
        /// Sends only sessionid and amount, with no username or password, and returns the sessionid
        /// found in the reply body.
        /// </summary>
        public SpawnSessionReply SpawnSession(SpawnSessionRequest request, int timeout = 60) {
            SpawnSessionReply reply = new SpawnSessionReply();

            // Compose Request
            string uri = statsURL + "/soft/spawnsession.asp";
            string parms = "";
            parms += "sessionid=" + Utility.UrlEncode(request.sessionid);
            parms += "&amount=" + Utility.UrlEncode(request.amount);

            // Send Request
            if (timeout == 0) timeout = 60;
            HttpPostReply result = Utility.HttpPost(uri, parms, timeout, Proxy, UsePreconfigProxy);

            // Authetication Failure Check
            if (debug) {
                reply.senddata = result.senddata;
                reply.recvdata = result.recvdata;
            }
            if (result.response.Trim().ToUpper() != "SUCCESS") {
                reply.response = result.response;
                reply.responsecode = result.responsecode;
                reply.description = result.description;
                reply.responseurl = result.responseurl;
                return reply;
            }

            // Process Reply
            String body = result.recvdata;
            reply.response = Utility.XMLExtract(body, "response");
            reply.responsecode = Utility.XMLExtract(body, "responsecode");
            reply.description = Utility.XMLExtract(body, "description");
            reply.responseurl = Utility.XMLExtract(body, "responseurl");
            reply.sessionid = Utility.XMLExtract(body, "sessionid");

            // Return Reply
            return reply;
        }

        /// <summary>
        /// Returns a multisession.asp URL with sessionid and amount URL-encoded in its query
        /// string. Nothing is sent, so no timeout, proxy or debug setting applies.
        /// </summary>
        public String MultiSession(MultiSessionRequest request) {
            string uri = statsURL + "/soft/multisession.asp";
            string parms = "";
            parms += "sessionid=" + Utility.UrlEncode(request.sessionid);
            parms += "&amount=" + Utility.UrlEncode(request.amount);

            return uri + "?" + parms;
        }
    }
}
