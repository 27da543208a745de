using System;
using System.Net;
using System.Collections.Generic;

namespace TaldeTo
{
	/// <summary>
	/// Client for the transaction web service.
	/// </summary>
	public class Transact
	{
		/// <summary>
		/// Base URL of the transaction server.
		/// </summary>
		public string transURL
		{
			// Reading or writing any of these settings creates a parent object when none is set. A
			// getter can therefore change Parent, and Transact objects that share one parent also
			// share its URLs and debug flag.
			get
			{
				if (Parent == null)
				{
					Parent = new TaldeTo();
				}
				return Parent.transURL;
			}
			set
			{
				if (Parent == null)
				{
					Parent = new TaldeTo();
				}
				Parent.transURL = value;
			}
		}

		/// <summary>
		/// Base URL of the statistics server.
		/// </summary>
		public string statsURL
		{
			get
			{
				if (Parent == null)
				{
					Parent = new TaldeTo();
				}
				return Parent.statsURL;
			}
			set
			{
				if (Parent == null)
				{
					Parent = new TaldeTo();
				}
				Parent.statsURL = value;
			}
		}

		/// <summary>
		/// When true, the raw sent and received data are copied into the replies.
		/// </summary>
		public bool debug
		{
			get
			{
				if (Parent == null)
				{
					Parent = new TaldeTo();
				}
				return Parent.debug;
			}
			set
			{
				if (Parent == null)
				{
					Parent = new TaldeTo();
				}
				Parent.debug = value;
			}
		}

		/// <summary>
		/// Holds the URLs and debug flag. It is public, so replacing it after construction drops
		/// any values set through this object.
		/// </summary>
		public TaldeTo Parent = null;
		/// <summary>
		/// Passed unchanged to every post; null means no explicit proxy.
		/// </summary>
		public WebProxy Proxy = null;
		public bool UsePreconfigProxy = false;

		public Transact()
		{
		}

		/// <summary>
		/// Goes through the debug setter, which creates a fresh parent for this instance.
		/// </summary>
		public Transact(bool Debug)
		{
			debug = Debug;
		}

		public Transact(string transurl, string statsurl)
		{
			transURL = transurl;
			statsURL = statsurl;
		}

		public Transact(string transurl, string statsurl, bool Debug)
		{
			transURL = transurl;
			statsURL = statsurl;
			debug = Debug;
		}

		/// <summary>
		/// Uses the given parent as it is, so changes made here show up in every other holder of
		/// the same parent. A null argument leaves creation to the first property access.
		/// </summary>
		public Transact(TaldeTo parent)
		{
			Parent = parent;
		}

		/// <summary>
		/// Posts a transaction to the server and parses the reply.
		/// </summary>
		/// <param name="request">The transaction to process.</param>
		/// <param name="timeout">Timeout in seconds; 0 means 60.</param>
		/// <returns>The parsed reply.</returns>
		public ProcessTransactionReply ProcessTransaction(ProcessTransactionRequest request, int timeout = 60)
		{
			ProcessTransactionReply reply = new ProcessTransactionReply();
			// Reading transURL here creates a parent settings object when none is set, so this
			// call never sees a null Parent.
			string url = transURL + "/wswebservices/transact.asmx/ProcessTransaction";
			string postData = request.Serialize();

			// A zero timeout falls back to 60 seconds; negative values are passed on unchanged.
			if (timeout == 0)
			{
				timeout = 60;
			}

			HttpPostReply httpReply = Utility.HttpPost(url, postData, timeout, Proxy, UsePreconfigProxy);

			if (debug)
			{
				reply.senddata = httpReply.senddata;
				reply.recvdata = httpReply.recvdata;
			}

			reply.response = httpReply.response;
			reply.responsecode = httpReply.responsecode;
			reply.description = httpReply.description;
			reply.responseurl = httpReply.responseurl;

			// Only a reply whose trimmed, case-insensitive response is "ERROR" skips parsing. Any
			// other value, including an empty one, is treated as parseable and the fields below
			// are read from the XML body.
			if (httpReply.response.Trim().ToUpper() != "ERROR")
			{
				// The body is read from recvdata whether or not debug is on; debug only decides
				// whether the raw text is also copied into the reply.
				string xml = httpReply.recvdata;
				reply.authcode = Utility.XMLExtract(xml, "authcode");
				reply.approved = Utility.XMLExtract(xml, "approved");
				reply.cvv2reply = Utility.XMLExtract(xml, "cvv2reply");
				reply.avsreply = Utility.XMLExtract(xml, "avsreply");
				reply.gateid = Utility.XMLExtract(xml, "gateid");
				reply.bankid = Utility.XMLExtract(xml, "bankid");
				reply.corporatecardindicator = Utility.XMLExtract(xml, "corporatecardindicator");
				reply.invoiceno = Utility.XMLExtract(xml, "invoiceno");
				reply.firstname = Utility.XMLExtract(xml, "firstname");
				reply.lastname = Utility.XMLExtract(xml, "lastname");
				reply.cardtype = Utility.XMLExtract(xml, "cardtype");
				reply.last4 = Utility.XMLExtract(xml, "last4");
				reply.expmonth = Utility.XMLExtract(xml, "expmonth");
				reply.expyear = Utility.XMLExtract(xml, "expyear");
				reply.processor_token = Utility.XMLExtract(xml, "processor_token");
				reply.approvedhsaamt = Utility.XMLExtract(xml, "approvedhsaamt");
				reply.approvedamt = Utility.XMLExtract(xml, "approvedamt");
				reply.bal = Utility.XMLExtract(xml, "bal");
				reply.emvreplytags = Utility.XMLExtract(xml, "emvreplytags");
				reply.returncheckservicecharge = Utility.XMLExtract(xml, "returncheckservicecharge");
				// tip and cashback are echoed from the request, not read from the server reply, so
				// they show what was asked for rather than what was approved.
				reply.tip = request.gratuity;
				reply.cashback = request.cashback;
			}

			return reply;
		}

		/// <summary>
		/// Closes a batch on the server and parses the reply.
		/// </summary>
		/// <param name="request">The batch to close.</param>
		/// <param name="timeout">Timeout in seconds; 0 means 60.</param>
		/// <returns>The parsed reply.</returns>
		public CloseBatchReply CloseBatch(CloseBatchRequest request, int timeout = 600)
		{
			CloseBatchReply reply = new CloseBatchReply();
			string url = transURL + "/wswebservices/transact.asmx/CloseBatch";
			string postData = request.Serialize();

			// A zero timeout becomes 60 seconds, not the 600-second default of this method.
			if (timeout == 0)
			{
				timeout = 60;
			}

			HttpPostReply httpReply = Utility.HttpPost(url, postData, timeout, Proxy, UsePreconfigProxy);

			if (debug)
			{
				reply.senddata = httpReply.senddata;
				reply.recvdata = httpReply.recvdata;
			}

			// Here the test is the reverse of ProcessTransaction. Anything other than "SUCCESS"
			// returns the transport-level fields as they are, and the XML is parsed only on
			// success.
			if (httpReply.response.Trim().ToUpper() != "SUCCESS")
			{
				reply.response = httpReply.response;
				reply.responsecode = httpReply.responsecode;
				reply.description = httpReply.description;
				reply.responseurl = httpReply.responseurl;
				return reply;
			}

			string xml = httpReply.recvdata;
			// On success these four values come from the XML body and replace the transport-level
			// ones, unlike ProcessTransaction, which keeps the transport values.
			reply.response = Utility.XMLExtract(xml, "response");
			reply.responsecode = Utility.XMLExtract(xml, "responsecode");
			reply.description = Utility.XMLExtract(xml, "description");
			reply.responseurl = Utility.XMLExtract(xml, "responseurl");
			reply.datablock = Utility.XMLExtract(xml, "datablock");
			return reply;
		}

		/// <summary>
		/// Summary description for ProcessTransactionRequest.
		/// </summary>
		public class ProcessTransactionRequest
		{
			/// <field name="username">
			/// Username associated with the Administration Portal account. (maximum length: 20)
			/// </field>
			public string username { get; set; } = "";
			/// <field name="password">
			/// Password associated with the Administration Portal account. (maximum length: 20)
			/// </field>
			public string password { get; set; } = "";
			/// <field name="clientid">
			/// The client ID of the merchant. (maximum length: 10)
			/// </field>
			public int clientid { get; set; } = 0;
			/// <field name="siteid">
			/// The site ID of the merchant. (maximum length: 10)
			/// </field>
			public int siteid { get; set; } = 0;
			/// <field name="priceid">
			/// Use only if instructed to do so. Price ID for optional subscriptions. (maximum length: 10)
			/// </field>
			public int priceid { get; set; } = 0;
			/// <field name="key">
			/// Company restriction key. (maximum length: 500)
			/// </field>
			public string key { get; set; } = "";
			/// <field name="product">
			/// Name of software application. (maximum length: 100)
			/// </field>
			public string product { get; set; } = "";
			/// <field name="version">
			/// Version number of integration product. (maximum length: 20)
			/// </field>
			public string version { get; set; } = "";
			/// <field name="postype">
			/// Type of terminal based on capabilities. (maximum length: 50)
			/// <value>
			/// MOTO
			/// ePOS
			/// eTerminal
			/// </value>
			/// </field>
			public string postype { get; set; } = "";
			/// <field name="kiosk">
			/// Specifies if device is a tethered kiosk. true or false. (maximum length: 5)
			/// </field>
			public string kiosk { get; set; } = "";
			/// <field name="readerpresent">
			/// Specifies if device has a magnetic stripe reader. true or false. (maximum length: 5)
			/// </field>
			public string readerpresent { get; set; } = "";
			/// <field name="pinpadpresent">
			/// Specifies if device has a PIN pad. true or false. (maximum length: 5)
			/// </field>
			public string pinpadpresent { get; set; } = "";
			/// <field name="contactlessreader">
			/// Specifies the type of contactless reader that is available. Reader capabilities should always supersede the value of this field. (maximum length: 20)
			/// <value>
			/// DeviceAndKernel
			/// KernelOnly
			/// None
			/// </value>
			/// </field>
			public string contactlessreader { get; set; } = "";
			/// <field name="encryption_device">
			/// Magnetic stripe reader make and model. (maximum length: 32)
			/// <value>
			/// EVERTEC Triple DES
			/// IGENICO/PAN Advanced
			/// IGENICO/PAN Simple
			/// MagTek Dynamag
			/// MagTek EMV
			/// MagTek EMV PCI V3
			/// MagTek Tripple DES+
			/// MagTek UniPOS
			/// NCS 2006 TDES
			/// NCS 2006 Smart
			/// NCS 2006 Classic
			/// OpenNET TDES
			/// </value>
			/// </field>
			public string encryption_device { get; set; } = "";
			/// <field name="encryption_type">
			/// Either 3DES or AES based on the type of encrypting device. (maximum length: 5)
			/// </field>
			public string encryption_type { get; set; } = "";
			/// <field name="encryption_key">
			/// Encryption ID for all devices (example: EVERTEC, NCS, storefront). Use only if directed to do so. (maximum length: 36)
			/// </field>
			public string encryption_key { get; set; } = "";
			/// <field name="deviceid">
			/// Identification of credit card swiping device. Reserved for future use. (maximum length: 50)
			/// </field>
			public string deviceid { get; set; } = "";
			/// <field name="firstname">
			/// Cardholder first name. (maximum length: 50)
			/// </field>
			public string firstname { get; set; } = "";
			/// <field name="lastname">
			/// Cardholder last name. (maximum length: 50)
			/// </field>
			public string lastname { get; set; } = "";
			/// <field name="address">
			/// Cardholder address 1. (maximum length: 100)
			/// </field>
			public string address { get; set; } = "";
			/// <field name="city">
			/// Cardholder address city. (maximum length: 50)
			/// </field>
			public string city { get; set; } = "";
			/// <field name="state">
			/// Cardholder address state. (maximum length: 50)
			/// </field>
			public string state { get; set; } = "";
			/// <field name="zip">
			/// Cardholder ZIP code. (maximum length: 20)
			/// </field>
			public string zip { get; set; } = "";
			/// <field name="country">
			/// Cardholder country. (maximum length: 50)
			/// </field>
			public string country { get; set; } = "";
			/// <field name="phone">
			/// Cardholder phone number. (maximum length: 15)
			/// </field>
			public string phone { get; set; } = "";
			/// <field name="email">
			/// Cardholder email address. (maximum length: 100)
			/// </field>
			public string email { get; set; } = "";
			/// <field name="birthdate">
			/// Cardholder birthdate (format: YYYYMMDD).
			/// </field>
			public string birthdate { get; set; } = "";
			/// <field name="driverslic">
			/// Cardholder driver's license number. (maximum length: 30)
			/// </field>
			public string driverslic { get; set; } = "";
			/// <field name="ssn">
			/// Cardholder social security number (format: 123456789, only numbers allowed). (maximum length: 10)
			/// </field>
			public string ssn { get; set; } = "";
			/// <field name="customerid">
			/// The customer identifier in the Admin Portal database that will be associated with the specified transaction. (maximum length: 50)
			/// </field>
			public string customerid { get; set; } = "";
			/// <field name="gateid">
			/// ID of the gateway for the bank to be charged. (maximum length: 10)
			/// </field>
			public int gateid { get; set; } = 0;
			/// <field name="usepooled">
			/// Use only if instructed to utilize capability. Use pooled gateway token. If null or no value is passed, the default is no. (maximum length: 5)
			/// </field>
			public string usepooled { get; set; } = "";
			/// <field name="processor_token">
			/// Card replacement token. (maximum length: 100)
			/// </field>
			public string processor_token { get; set; } = "";
			/// <field name="temporary_token">
			/// Value returned from a /tokenizer call. May be used to submit credit card information in place of trackdata, cardnumber, expyear, populated in the /tokenizer web service.
			/// </field>
			public string temporary_token { get; set; } = "";
			/// <field name="cardtype">
			/// Credit card type. Will get calculated if not provided. (maximum length: 50)
			/// </field>
			public string cardtype { get; set; } = "";
			/// <field name="corporatecard">
			/// Corporate card option. (maximum length: 5)
			/// </field>
			public string corporatecard { get; set; } = "";
			/// <field name="trackdata">
			/// Magnetic stripe data. (maximum length: 80)
			/// </field>
			public string trackdata { get; set; } = "";
			/// <field name="cardnumber">
			/// Credit card number. (maximum length: 20)
			/// </field>
			public string cardnumber { get; set; } = "";
			/// <field name="expmonth">
			/// Credit card expiration month (format: MM). (maximum length: 2)
			/// </field>
			public string expmonth { get; set; } = "";
			/// <field name="expyear">
			/// Credit card expiry year (format: YYYY). (maximum length: 4)
			/// </field>
			public string expyear { get; set; } = "";
			/// <field name="cvv2">
			/// Cardholder security code (CVV2). (maximum length: 4)
			/// </field>
			public string cvv2 { get; set; } = "";
			/// <field name="pinblockdata">
			/// Unencrypted clear text PIN data.
			/// </field>
			public string pinblockdata { get; set; } = "";
			/// <field name="pinblock">
			/// Encrypted PIN data. (maximum length: 16)
			/// </field>
			public string pinblock { get; set; } = "";
			/// <field name="ksn">
			/// MagTek key serial number. (maximum length: 20000)
			/// </field>
			public string ksn { get; set; } = "";
			/// <field name="checks">
			/// Multiple checks present. (maximum length: 5)
			/// </field>
			public string checks { get; set; } = "";
			/// <field name="micrreader">
			/// Magnetic ink character recognition (MICR) device present. (maximum length: 5)
			/// </field>
			public string micrreader { get; set; } = "";
			/// <field name="accttype">
			/// Account type. (maximum length: 50)
			/// <value>
			/// Personal
			/// Business
			/// </value>
			/// </field>
			public string accttype { get; set; } = "";
			/// <field name="checktype">
			/// Check type. (maximum length: 10)
			/// <value>
			/// Person
			/// Company
			/// </value>
			/// </field>
			public string checktype { get; set; } = "";
			/// <field name="routeno">
			/// American Bankers Association (ABA) number. (maximum length: 50)
			/// </field>
			public string routeno { get; set; } = "";
			/// <field name="accountno">
			/// Account number of this check. (maximum length: 50)
			/// </field>
			public string accountno { get; set; } = "";
			/// <field name="checkno">
			/// Identification number assigned by bank to this check. (maximum length: 20)
			/// </field>
			public string checkno { get; set; } = "";
			/// <field name="fullmicr">
			/// Entire magnetic ink character recognition (MICR) line scan. (maximum length: 50)
			/// </field>
			public string fullmicr { get; set; } = "";
			/// <field name="serialno">
			/// Individual serial number for the check (separate from checkno and fullmicr). Can be blank. (maximum length: 20)
			/// </field>
			public string serialno { get; set; } = "";
			/// <field name="statecode">
			/// Account state as a 2-character abbreviation. (maximum length: 2)
			/// </field>
			public string statecode { get; set; } = "";
			/// <field name="achcode">
			/// Use only if instructed to do so. Can be blank. (maximum length: 3)
			/// </field>
			public string achcode { get; set; } = "";
			/// <field name="transtype">
			/// Type of transaction.
			/// </field>
			public string transtype { get; set; } = "";
			/// <field name="amount">
			/// Amount associated with the transaction. (maximum length: 10)
			/// </field>
			public string amount { get; set; } = "";
			/// <field name="clienttransref">
			/// Client provided transaction ID. (maximum length: 50)
			/// </field>
			public string clienttransref { get; set; } = "";
			/// <field name="po">
			/// Credit card purchase order. (maximum length: 100)
			/// </field>
			public string po { get; set; } = "";
			/// <field name="salestax">
			/// Sales tax amount associated with the transaction. (maximum length: 10)
			/// </field>
			public string salestax { get; set; } = "";
			/// <field name="salestaxtype">
			/// Sales tax type associated with the transaction. (maximum length: 10)
			/// <value>
			/// none
			/// item
			/// </value>
			/// </field>
			public string salestaxtype { get; set; } = "";
			/// <field name="authcode">
			/// Authentication code for deprecated processor codes. (maximum length: 6)
			/// </field>
			public string authcode { get; set; } = "";
			/// <field name="cashback">
			/// Amount of cashback. (maximum length: 10)
			/// </field>
			public string cashback { get; set; } = "";
			/// <field name="surcharge">
			/// Surcharge amount associated with the transaction. (maximum length: 10)
			/// </field>
			public string surcharge { get; set; } = "";
			/// <field name="gratuity">
			/// Gratuity amount. (maximum length: 10)
			/// </field>
			public string gratuity { get; set; } = "";
			/// <field name="allow_partial">
			/// Partial credit based on remaining balance on card. If null or no value is passed, the default is no. (maximum length: 5)
			/// </field>
			public string allow_partial { get; set; } = "";
			/// <field name="allow_duplicates">
			/// Identified if duplicate FOR Testing only Optional. If value is not specified, default is true. (maximum length: 5)
			/// </field>
			public string allow_duplicates { get; set; } = "";
			/// <field name="blind_credit">
			/// Custom parameter set by processing network to cause Generally not used. (maximum length: 1)
			/// </field>
			public string blind_credit { get; set; } = "";
			/// <field name="extra_credit">
			/// Custom parameter set by processing network to cause Generally not used. (maximum length: 5)
			/// </field>
			public string extra_credit { get; set; } = "";
			/// <field name="recurring">
			/// Identifies a transaction as one of a series of recurring transactions. (maximum length: 5)
			/// </field>
			public string recurring { get; set; } = "";
			/// <field name="installmentcount">
			/// Used to identify the number of installments of payment for the order. For an order with four payments where the entire order is for a 16 day processing period this would be "4". Cannot be higher than "99". (maximum length: 5)
			/// </field>
			public string installmentcount { get; set; } = "";
			/// <field name="installmentseqno">
			/// Used to identify the sequence number of the current transaction. For an order with four payments, this would go from "1" to "4" with each succeeding transaction. Cannot be higher than "99". (maximum length: 5)
			/// </field>
			public string installmentseqno { get; set; } = "";
			/// <field name="billpayment">
			/// Required for Utility and Government Cards, MCC 4900 and 9399, respectively.
			/// </field>
			public string billpayment { get; set; } = "";
			/// <field name="debtindicator">
			/// Required for Utility and Government Cards, MCC 4900 and 9399, respectively.
			/// </field>
			public string debtindicator { get; set; } = "";
			/// <field name="clientip">
			/// The IP address of the client. (maximum length: 100)
			/// </field>
			public string clientip { get; set; } = "";
			/// <field name="clerkname">
			/// Name of clerk (if applicable). (maximum length: 100)
			/// </field>
			public string clerkname { get; set; } = "";
			/// <field name="cardpresent">
			/// Specifies if credit card is present on a swipe, dip, or chip reader. If null or no value is passed, the default is true.
			/// </field>
			public string cardpresent { get; set; } = "";
			/// <field name="contactless">
			/// Specifies if credit card is a contactless card tapped on a device. If null or no value is passed, the default is false.
			/// </field>
			public string contactless { get; set; } = "";
			/// <field name="send_email">
			/// Use only if instructed to do so. Utilized for Premium add-on. Send email copy to recipient. (maximum length: 1)
			/// </field>
			public string send_email { get; set; } = "";
			/// <field name="send_cc">
			/// Use only if instructed to do so. Utilized for Premium add-on. Send email copy to cc list. (maximum length: 1)
			/// </field>
			public string send_cc { get; set; } = "";
			/// <field name="send_sms">
			/// Use only if instructed to do so. Utilized for Premium add-on. Reserved for future use. (maximum length: 1)
			/// </field>
			public string send_sms { get; set; } = "";
			/// <field name="cc_email">
			/// Use only if instructed to do so. Utilized for Premium add-on. Email address to cc. (maximum length: 100)
			/// </field>
			public string cc_email { get; set; } = "";
			/// <field name="devicemake">
			/// Make of the card capture device. (maximum length: 50)
			/// </field>
			public string devicemake { get; set; } = "";
			/// <field name="devicemodel">
			/// Model of the card capture device. (maximum length: 50)
			/// </field>
			public string devicemodel { get; set; } = "";
			/// <field name="deviceserialno">
			/// Serial number of the card capture device. (maximum length: 50)
			/// </field>
			public string deviceserialno { get; set; } = "";
			/// <field name="emvkernel">
			/// Name of the EMV kernel.Required if contactlessreader = none. (maximum length: 40)
			/// <value>
			/// American Express - AEIPS
			/// Discover-DiscoverZIP
			/// GenericKernel - Generic Level 2 kernel
			/// JCB - JSpeedy
			/// PayPass_MChip-MasterCard-PAYPASS M/Chip
			/// PayPass_MagStripe-MasterCard-PAYPASS Magstripe Mode
			/// PayWave - Visa payWave
			/// </value>
			/// </field>
			public string emvkernel { get; set; } = "";
			/// <field name="emvtags">
			/// Tag Name (Length): Tag Value Tag Name (Length/2): Tag Value. Note that ‘Tag Name’ and ‘Length’ are not separated by an additional character other than brackets; thus, there should be no space after the height field shown above. (no maximum length)
			/// </field>
			public string emvtags { get; set; } = "";
			/// <field name="emvmode">
			/// Identifies whether Chip card data are included within the authorization message: 0 = No ICC data were used 1 = EMV transaction, however the chip on the ICC was not read, only the magnetic stripe data were sent 2 = Fallback, the chip on the ICC had malfunctioned and the magnetic stripe was read to capture the card data. (maximum length: 1)
			/// </field>
			public string emvmode { get; set; } = "";
			/// <field name="industry_specifics">
			/// Key/value pairs passed additional industry specific parameters.
			/// </field>
			public Dictionary<string, string> industry_specifics { get; set; } = new Dictionary<string, string>();
			public ProcessTransactionRequest()
			{
				// Clear sets every string to "" so that Serialize and callers get no nulls from a
				// new request.
				Clear();
			}
			/// <summary>
			/// ProcessTransactionRequest constructor with username/password default initializer.
			/// </summary>
			/// <param name="Username">This parameter maps to the username field in ProcessTransactionRequest.</param>
			/// <param name="Password">This parameter maps to the password field in ProcessTransactionRequest.</param>
			public ProcessTransactionRequest(string Username, string Password)
			{
				// Clear runs first so that the credentials set next are not wiped.
				Clear();
				username = Username;
				password = Password;
			}
			public void Clear()
			{
				username = "";
				password = "";
				clientid = 0;
				siteid = 0;
				priceid = 0;
				key = "";
				product = "";
				version = "";
				postype = "";
				kiosk = "";
				readerpresent = "";
				pinpadpresent = "";
				contactlessreader = "";
				encryption_device = "";
				encryption_type = "";
				encryption_key = "";
				deviceid = "";
				firstname = "";
				lastname = "";
				address = "";
				city = "";
				state = "";
				zip = "";
				country = "";
				phone = "";
				email = "";
				birthdate = "";
				driverslic = "";
				ssn = "";
				customerid = "";
				gateid = 0;
				usepooled = "";
				processor_token = "";
				temporary_token = "";
				cardtype = "";
				corporatecard = "";
				trackdata = "";
				cardnumber = "";
				expmonth = "";
				expyear = "";
				cvv2 = "";
				pinblockdata = "";
				pinblock = "";
				ksn = "";
				checks = "";
				micrreader = "";
				accttype = "";
				checktype = "";
				routeno = "";
				accountno = "";
				checkno = "";
				fullmicr = "";
				serialno = "";
				statecode = "";
				achcode = "";
				transtype = "";
				amount = "";
				clienttransref = "";
				po = "";
				salestax = "";
				salestaxtype = "";
				authcode = "";
				cashback = "";
				surcharge = "";
				gratuity = "";
				allow_partial = "";
				allow_duplicates = "";
				blind_credit = "";
				extra_credit = "";
				recurring = "";
				installmentcount = "";
				installmentseqno = "";
				billpayment = "";
				debtindicator = "";
				clientip = "";
				clerkname = "";
				cardpresent = "";
				contactless = "";
				send_email = "";
				send_cc = "";
				send_sms = "";
				cc_email = "";
				devicemake = "";
				devicemodel = "";
				deviceserialno = "";
				emvkernel = "";
				emvtags = "";
				emvmode = "";
				// Empties the existing dictionary rather than replacing it, so outside references
				// to industry_specifics see the cleared state.
				industry_specifics.Clear();
			}
			public string Serialize()
			{
				string serializedIndustrySpecifics = "";
				// This loop variable named key hides the key property inside the loop. The "key"
				// element in the main body below still uses the property.
				foreach(string key in industry_specifics.Keys) {
					string value = industry_specifics[key];
					// Null dictionary values become empty strings. The extra elements go after all
					// fixed elements, in the order the dictionary enumerates its keys.
					serializedIndustrySpecifics += Utility.optionalxml(key, value ?? "");
				}
				// The whole <request> document is built as one string, URL-encoded once and sent
				// as the XMLData parameter. Some element names differ from their property names:
				// version goes as "ver", firstname as "first_name", lastname as "last_name",
				// clienttransref as "client_transref". The int fields are always turned to text,
				// so an unset clientid is sent as "0". String fields are coalesced to "" so that
				// null never reaches the helpers.
				return Utility.parameters(Utility.and(Utility.optional("username", Utility.UrlEncode(username ?? ""))) + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password ?? ""), "")) + Utility.and(Utility.required("XMLData", Utility.UrlEncode("<request>" + Utility.optionalxml("clientid", clientid.ToString()) + Utility.optionalxml("siteid", siteid.ToString()) + Utility.optionalxml("priceid", priceid.ToString()) + Utility.optionalxml("ver", version ?? "") + Utility.optionalxml("product", product ?? "") + Utility.optionalxml("key", key ?? "") + Utility.optionalxml("postype", postype ?? "") + Utility.optionalxml("kiosk", Utility.optionalyesno(kiosk ?? "")) + Utility.optionalxml("readerpresent", Utility.optionalyesno(readerpresent ?? "")) + Utility.optionalxml("pinpadpresent", Utility.optionalyesno(pinpadpresent ?? "")) + Utility.optionalxml("contactlessreader", contactlessreader ?? "") + Utility.optionalxml("encryption_device", encryption_device ?? "") + Utility.optionalxml("encryption_type", encryption_type ?? "") + Utility.optionalxml("encryption_key", encryption_key ?? "") + Utility.optionalxml("deviceid", deviceid ?? "") + Utility.optionalxml("first_name", firstname ?? "") + Utility.optionalxml("last_name", lastname ?? "") + Utility.optionalxml("address", address ?? "") + Utility.optionalxml("city", city ?? "") + Utility.optionalxml("state", state ?? "") + Utility.optionalxml("zip", zip ?? "") + Utility.optionalxml("country", country ?? "") + Utility.optionalxml("phone", phone ?? "") + Utility.optionalxml("email", email ?? "") + Utility.optionalxml("birthdate", birthdate ?? "") + Utility.optionalxml("driverslic", driverslic ?? "") + Utility.optionalxml("ssn", ssn ?? "") + Utility.optionalxml("customerid", customerid ?? "") + Utility.optionalxml("gateid", gateid.ToString()) + Utility.optionalxml("usepooled", usepooled ?? "") + Utility.optionalxml("processor_token", processor_token ?? "") + Utility.optionalxml("temporary_token", temporary_token ?? "") + Utility.optionalxml("cardtype", cardtype ?? "") + Utility.optionalxml("corporatecard", corporatecard ?? "") + Utility.optionalxml("trackdata", trackdata ?? "") + Utility.optionalxml("cardnumber", cardnumber ?? "") + Utility.optionalxml("expmonth", expmonth ?? "") + Utility.optionalxml("expyear", expyear ?? "") + Utility.optionalxml("cvv2", cvv2 ?? "") + Utility.optionalxml("pinblockdata", pinblockdata ?? "") + Utility.optionalxml("pinblock", pinblock ?? "") + Utility.optionalxml("ksn", ksn ?? "") + Utility.optionalxml("checks", checks ?? "") + Utility.optionalxml("micrreader", micrreader ?? "") + Utility.optionalxml("accttype", accttype ?? "") + Utility.optionalxml("checktype", checktype ?? "") + Utility.optionalxml("routeno", routeno ?? "") + Utility.optionalxml("accountno", accountno ?? "") + Utility.optionalxml("checkno", checkno ?? "") + Utility.optionalxml("fullmicr", fullmicr ?? "") + Utility.optionalxml("serialno", serialno ?? "") + Utility.optionalxml("statecode", statecode ?? "") + Utility.optionalxml("achcode", achcode ?? "") + Utility.optionalxml("transtype", transtype ?? "") + Utility.optionalxml("amount", amount ?? "") + Utility.optionalxml("client_transref", clienttransref ?? "") + Utility.optionalxml("po", po ?? "") + Utility.optionalxml("salestax", salestax ?? "") + Utility.optionalxml("salestaxtype", salestaxtype ?? "") + Utility.optionalxml("authcode", authcode ?? "") + Utility.optionalxml("cashback", cashback ?? "") + Utility.optionalxml("surcharge", surcharge ?? "") + Utility.optionalxml("gratuity", gratuity ?? "") + Utility.optionalxml("allow_partial", allow_partial ?? "") + Utility.optionalxml("allow_duplicates", allow_duplicates ?? "") + Utility.optionalxml("blind_credit", blind_credit ?? "") + Utility.optionalxml("extra_credit", extra_credit ?? "") + Utility.optionalxml("recurring", recurring ?? "") + Utility.optionalxml("installmentcount", installmentcount ?? "") + Utility.optionalxml("installmentseqno", installmentseqno ?? "") + Utility.optionalxml("billpayment", billpayment ?? "") + Utility.optionalxml("debtindicator", debtindicator ?? "") + Utility.optionalxml("clientip", clientip ?? "") + Utility.optionalxml("clerkname", clerkname ?? "") + Utility.optionalxml("cardpresent", cardpresent ?? "") + Utility.optionalxml("contactless", contactless ?? "") + Utility.optionalxml("send_email", Utility.optionalyesno(send_email ?? "")) + Utility.optionalxml("send_cc", Utility.optionalyesno(send_cc ?? "")) + Utility.optionalxml("send_sms", Utility.optionalyesno(send_sms ?? "")) + Utility.optionalxml("cc_email", cc_email ?? "") + Utility.optionalxml("devicemake", devicemake ?? "") + Utility.optionalxml("devicemodel", devicemodel ?? "") + Utility.optionalxml("deviceserialno", deviceserialno ?? "") + Utility.optionalxml("emvkernel", emvkernel ?? "") + Utility.optionalxml("emvtags", emvtags ?? "") + Utility.optionalxml("emvmode", emvmode ?? "") + serializedIndustrySpecifics + "</request>"))));
			}
		}

		/// <summary>
		/// Summary description for CloseBatchRequest.
		/// </summary>
		public class CloseBatchRequest
		{
			/// <field name="username">
			/// Username associated with the Administration Portal account. (maximum length: 20)
			/// </field>
			public string username;
			/// <field name="password">
			/// Password associated with the Administration Portal account. (maximum length: 20)
			/// </field>
			public string password;
			/// <field name="siteid">
			/// The desired merchant site associated with the account as identified in the Admin Portal. (maximum length: 10)
			/// </field>
			public int siteid;
			/// <field name="batchnumber">
			/// Batch number identifier. (maximum length: 50)
			/// </field>
			public string batchnumber;
			public CloseBatchRequest()
			{
				Clear();
			}
			/// <summary>
			/// CloseBatchRequest constructor with username/password/siteid/batchnumber default initializer.
			/// </summary>
			/// <param name="Username">This parameter maps to the username field in CloseBatchRequest.</param>
			/// <param name="Password">This parameter maps to the password field in CloseBatchRequest.</param>
			/// <param name="SiteId">This parameter maps to the siteid field in CloseBatchRequest.</param>
			/// <param name="BatchNumber">This parameter maps to the batchnumber field in CloseBatchRequest.</param>
			public CloseBatchRequest(string Username, string Password, int SiteId, string BatchNumber)
			{
				// Clear runs before the assignments; reversing the order would reset the values
				// passed in.
				Clear();
				username = Username;
				password = Password;
				siteid = SiteId;
				batchnumber = BatchNumber;
			}
			public void Clear()
			{
				username = "";
				password = "";
				siteid = 0;
				batchnumber = "";
			}
			public string Serialize()
			{
				// username is the first parameter, so it has no leading separator, and the rest
				// are joined with and. Unlike ProcessTransactionRequest, the strings here are not
				// coalesced, so null values go straight to UrlEncode. siteid is always sent, as
				// "0" when unset.
				return Utility.parameters(Utility.required("username", Utility.UrlEncode(username)) + Utility.and(Utility.defaulted("password", Utility.UrlEncode(password), "")) + Utility.and(Utility.required("siteid", Utility.UrlEncode(siteid.ToString()))) + Utility.and(Utility.defaulted("batchnumber", Utility.UrlEncode(batchnumber), "")));
			}
		}

		/// <summary>
		/// Summary description for ProcessTransactionReply.
		/// </summary>
		public class ProcessTransactionReply
		{
			/// <field name="response">
			/// Standard response, either Success or Error.
			/// </field>
			public string response;
			/// <field name="responsecode">
			/// Numeric error code returned only if error occurred. For an authcode, use the value returned in descrption.
			/// </field>
			public string responsecode;
			/// <field name="description">
			/// Description of responsecode returned. When responsecode is blank (on success), the authcode is returned in this field.
			/// </field>
			public string description;
			/// <field name="responseurl">
			/// URL redirect to display error in html format (only if responseformat is html).
			/// </field>
			public string responseurl;
			/// <field name="authcode">
			/// (BACK COMPABILITY) Authorization code used for deprecated processors only. The authorization code for current processors is returned in the description field (see above). (maximum length: 6)
			/// </field>
			public string authcode;
			/// <field name="approved">
			/// If a delayed authorization, a value of N is returned. Else this will only be returned if an authorization had been attempted.
			/// </field>
			public string approved;
			/// <field name="cvv2reply">
			/// Card Verification (Security Code) response. A decline due to a CVV mismatch does not indicate that the transaction would be approved if it were resubmitted without the CVV. To successfully submit the transaction, the CVV should be verified by a valid source and resubmitted.
			/// </field>
			public string cvv2reply;
			/// <field name="avsreply">
			/// CVS/AVS response. A decline due to a AVS mismatch does not indicate that the transaction would be approved if it were resubmitted without the AVS. To successfully submit the transaction, the AVS information should be verified by a valid source and resubmitted.
			/// </field>
			public string avsreply;
			/// <field name="gateid">
			/// Gateway used.
			/// </field>
			public string gateid;
			/// <field name="bankid">
			/// Requesting Bank ID.
			/// </field>
			public string bankid;
			/// <field name="corporatecardindicator">
			/// Corporate Card Indicator.
			/// </field>
			public string corporatecardindicator;
			/// <field name="invoiceno">
			/// Invoice number.
			/// </field>
			public string invoiceno;
			/// <field name="firstname">
			/// Cardholder first name.
			/// </field>
			public string firstname;
			/// <field name="lastname">
			/// Cardholder last name.
			/// </field>
			public string lastname;
			/// <field name="cardtype">
			/// Card type.
			/// </field>
			public string cardtype;
			/// <field name="last4">
			/// Last 4 digits of card supplied (if card number was submitted).
			/// </field>
			public string last4;
			/// <field name="expmonth">
			/// Expiry month supplied.
			/// </field>
			public string expmonth;
			/// <field name="expyear">
			/// Expiry year supplied.
			/// </field>
			public string expyear;
			/// <field name="processor_token">
			/// A replacement token for the card use.
			/// </field>
			public string processor_token;
			/// <field name="approvedhsaamt">
			/// HSA portion of the amount of the transaction approved.
			/// </field>
			public string approvedhsaamt;
			/// <field name="approvedamt">
			/// The amount of the transaction approved.
			/// </field>
			public string approvedamt;
			/// <field name="bal">
			/// Remaining balance on card if partial approval.
			/// </field>
			public string bal;
			/// <field name="tip">
			/// Gratuity amount.
			/// </field>
			public string tip;
			/// <field name="cashback">
			/// Cashback amount.
			/// </field>
			public string cashback;
			/// <field name="returncheckservicecharge">
			/// Return check service charge.
			/// </field>
			public string returncheckservicecharge;
			/// <field name="senddata">
			/// Data sent for transaction.
			/// </field>
			public string senddata;
			/// <field name="recvdata">
			/// Data response for transaction.
			/// </field>
			public string recvdata;
			/// <field name="emvreplytags">
			/// Name-Value Pair (URLEncoded) of EMV Tags Returned from the Third-party.
			/// </field>
			public string emvreplytags;
			public ProcessTransactionReply()
			{
				// Every field starts as "" so that fields the server leaves out, or the error path
				// skips, read as empty instead of null.
				Clear();
			}
			public void Clear()
			{
				response = "";
				responsecode = "";
				description = "";
				responseurl = "";
				authcode = "";
				approved = "";
				cvv2reply = "";
				avsreply = "";
				gateid = "";
				bankid = "";
				corporatecardindicator = "";
				invoiceno = "";
				firstname = "";
				lastname = "";
				cardtype = "";
				last4 = "";
				expmonth = "";
				expyear = "";
				processor_token = "";
				approvedhsaamt = "";
				approvedamt = "";
				bal = "";
				tip = "";
				cashback = "";
				returncheckservicecharge = "";
				senddata = "";
				recvdata = "";
				emvreplytags = "";
			}
		}

		/// <summary>
		/// Summary description for CloseBatchReply.
		/// </summary>
		public class CloseBatchReply
		{
			/// <field name="response">
			/// Standard response, either Success or Error.
			/// </field>
			public string response;
			/// <field name="responsecode">
			/// Numeric error code returned only if error occurred.
			/// </field>
			public string responsecode;
			/// <field name="description">
			/// Description of responsecode returned.
			/// </field>
			public string description;
			/// <field name="responseurl">
			/// URL redirect to display error in html format (only if responseformat is html).
			/// </field>
			public string responseurl;
			/// <field name="datablock">
			/// Batch report identifier.
			/// </field>
			public string datablock;
			/// <field name="senddata">
			/// Data sent for transaction.
			/// </field>
			public string senddata;
			/// <field name="recvdata">
			/// Data response for transaction.
			/// </field>
			public string recvdata;
			public CloseBatchReply()
			{
				// Every field starts as "". On failure datablock stays empty, and senddata and
				// recvdata are filled only in debug mode.
				Clear();
			}
			public void Clear()
			{
				response = "";
				responsecode = "";
				description = "";
				responseurl = "";
				datablock = "";
				senddata = "";
				recvdata = "";
			}
		}
	}
}
