/*
 * Holds the shared enumerations, nested inside Enumerations, plus a few static helpers that
 * convert between some of them and strings or answer yes/no business rules. Two helpers form a
 * pair: one maps an originating-page string to a ScannedItemType and the other maps it back, so
 * the string literals in both switches must stay in step. Two predicates decide whether a tender
 * type or a transaction sale type needs a customer. A reflection helper lists the names of any
 * type's public static fields. The helpers keep no state and can be called in any order.
 */
using System;

namespace Zenlelix.Common
{
	/// <summary>
	/// Used as a container: every member here is either a static method or a nested enum, so
	/// callers reach the enums as Enumerations.TenderType, Enumerations.ScannedItemType and so on,
	/// and never need an instance.
	/// </summary>
	public class Enumerations
	{
        /// <summary>
        /// Turns a page-name string into its ScannedItemType and returns UNKNOWN for anything it
        /// does not recognise. GetOriginatingPageFromScannedItemType does the reverse, so adding a
        /// case here needs a matching case there.
        /// </summary>
        public static Enumerations.ScannedItemType GetScannedItemTypeFromOriginatingPage(string originatingPage)
        {
            // Starts at UNKNOWN, the value every unmatched input ends with, because the default
            // branch sets the same value.
            Enumerations.ScannedItemType enumValue = Enumerations.ScannedItemType.UNKNOWN;

            // A C# string switch compares ordinally and is case sensitive, so "receivepo" or
            // "ReceivePO " with a trailing space gives UNKNOWN. A null string matches no case and
            // falls to default instead of throwing.
            switch (originatingPage)
            {
                case "ReceiveTransferOrder":
                    enumValue = Enumerations.ScannedItemType.ReceiveTransferOrder;
                    break;
                // The page string "ReceivePO" differs from the member name ReceivePurchaseOrder,
                // so this mapping cannot be replaced by parsing member names.
                case "ReceivePO":
                    enumValue = Enumerations.ScannedItemType.ReceivePurchaseOrder;
                    break;
                case "ReceiveBySupplier":
                    enumValue = Enumerations.ScannedItemType.ReceiveBySupplier;
                    break;
                case "ManualReceipt":
                    enumValue = Enumerations.ScannedItemType.ManualReceipt;
                    break;
                case "EnterTransferOrder":
                    enumValue = Enumerations.ScannedItemType.EnterTransferOrder;
                    break;
                case "EnterPhysicalCounts":
                    enumValue = Enumerations.ScannedItemType.EnterPhysicalCounts;
                    break;
                // Same mismatch as above: "AddToNonSellable" maps to the member
                // AddToNonSellableInventory.
                case "AddToNonSellable":
                    enumValue = Enumerations.ScannedItemType.AddToNonSellableInventory;
                    break;
                case "RMA":
                    enumValue = Enumerations.ScannedItemType.RMA;
                    break;
                // Catches null, the empty string and any unlisted page, so the method never throws
                // and never returns a value outside the enum.
                default:
                    enumValue = Enumerations.ScannedItemType.UNKNOWN;
                    break;

            }

            return enumValue;
        }

        /// <summary>
        /// Inverse of GetScannedItemTypeFromOriginatingPage. For each of the eight mapped types, a
        /// round trip gives the original string back: "ReceivePO" becomes ReceivePurchaseOrder,
        /// which becomes "ReceivePO" again.
        /// </summary>
        public static string GetOriginatingPageFromScannedItemType(Enumerations.ScannedItemType type)
        {
            // An empty string, not null, is the result for anything without a page, so callers can
            // compare or concatenate without a null check.
            string originatingPage = "";
            // Only the eight named members are matched. UNKNOWN and any integer cast to the enum
            // that names no member, such as (ScannedItemType)42, reach the default branch and give
            // "".
            switch (type)
            {
                case Enumerations.ScannedItemType.ReceiveTransferOrder:
                    originatingPage = "ReceiveTransferOrder";
                    break;
                case Enumerations.ScannedItemType.ReceivePurchaseOrder:
                    originatingPage = "ReceivePO";
                    break;
                case Enumerations.ScannedItemType.ReceiveBySupplier:
                    originatingPage = "ReceiveBySupplier";
                    break;
                case Enumerations.ScannedItemType.ManualReceipt:
                    originatingPage = "ManualReceipt";
                    break;
                case Enumerations.ScannedItemType.EnterTransferOrder:
                    originatingPage = "EnterTransferOrder";
                    break;
                case Enumerations.ScannedItemType.EnterPhysicalCounts:
                    originatingPage = "EnterPhysicalCounts";
                    break;
                case Enumerations.ScannedItemType.RMA:
                    originatingPage = "RMA";
                    break;
                case Enumerations.ScannedItemType.AddToNonSellableInventory:
                    originatingPage = "AddToNonSellable";
                    break;
                default:
                    originatingPage = "";
                    break;

            }

            return originatingPage;
        }


        /// <summary>
        /// Returns true only for HouseCharge. Every other TenderType, including Cash, StoreCredit
        /// and the card types, returns false. This is also true of integers cast to TenderType that
        /// name no member.
        /// </summary>
        public static bool TenderTypeRequiresCustomer(Enumerations.TenderType value)
        {
            if (value == Enumerations.TenderType.HouseCharge)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true for ten of the seventeen TransactionSaleType members: the employee sale and
        /// the layaway, special-order and charge-payment flows.
        /// </summary>
        public static bool TransactionSaleTypeRequiresCustomer(Enumerations.TransactionSaleType value)
        {
            switch (value)
            {
                // The stacked case labels share one return, so adding a member that needs a
                // customer means adding one more label to this list.
                case Enumerations.TransactionSaleType.EmployeeSale:
                case Enumerations.TransactionSaleType.SpecialOrderPickup:
                case Enumerations.TransactionSaleType.LayawaySale:
                case Enumerations.TransactionSaleType.ChargePayment:
                case Enumerations.TransactionSaleType.SpecialOrderDeposit:
                case Enumerations.TransactionSaleType.LayawayPayment:
                case Enumerations.TransactionSaleType.SpecialOrderPayment:
                case Enumerations.TransactionSaleType.LayawayPickup:
                case Enumerations.TransactionSaleType.LayawayCancel:
                case Enumerations.TransactionSaleType.SpecialOrderCancel:
                    return true;
            }
            // Reached by RegularSales, GiftCardInternal, Return, GiftCardExternal, Coupon,
            // SalesOrderInvoice, RefundHouseCharge and any value that names no member. All of them
            // return false.
            return false;
        }

        /// <summary>
        /// Lists the names of a type's public static fields. For an enum these are exactly its
        /// member names, so GetStringArrayFromEnum(typeof(Enumerations.AxisType)) yields "Row",
        /// "Column" and "Either", in whatever order reflection reports them. Only names are
        /// returned, never the numeric values.
        /// </summary>
        public static string[] GetStringArrayFromEnum(Type type)
        {
            // Enum members are public static literal fields, while an enum's hidden value__ field
            // is an instance field, so these flags pick up the members and leave it out. A null
            // type throws a NullReferenceException on this call.
            System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            // The untyped ArrayList collects the names before they are converted into a typed
            // array below.
            System.Collections.ArrayList enumNames = new System.Collections.ArrayList();

            foreach (System.Reflection.FieldInfo fieldInfo in fields)
            {
                enumNames.Add(fieldInfo.Name);
            }

            // ToArray(typeof(string)) builds a real string[], which is why the cast succeeds. A
            // type with no public static fields gives an empty array, not null.
            return (string[])enumNames.ToArray(typeof(string));
        }

		/// <summary>
		/// Numbering starts at 1, so a default-initialised field of this type holds 0, which names
		/// no member. The same holds for every enum here whose first value is 1 or higher.
		/// </summary>
		public enum APIUsageType
		{
			Production = 1,
			Swarm = 2,
			Kiwi = 3
		}

		/// <summary>
		/// Has the same member names and numbers as CreditLimitType further down. They are still
		/// distinct types, so moving a value between them needs an explicit cast.
		/// </summary>
		public enum ARCreditLimitType
		{
			Enforce = 1,
			Warn = 2,
			Ignore = 3
		}

		/// <summary>
		/// Numbers run from 1 to 13 with no gaps. Any code that converts these to or from integers
		/// depends on the numbers staying as written.
		/// </summary>
		public enum ARJournalType
		{
			InitialBalance = 1,
			POSHouseCharge = 2,
			SalesOrder = 3,
			FinanceCharge = 4,
			LateFee = 5,
			POSChargePayment = 6,
			ARPayment = 7,
			Refund = 8,
			WriteOff = 9,
			ApplyOverPayment = 10,
			VoidPayment = 11,
			Fee = 12,
			VoidCharge = 13
		}

		public enum AROpenItemTermType
		{
			None = 1,
			DueIn = 2,
			DueOn = 3,
			DueAt = 4
		}

		public enum ARStatementType
		{
			BalanceForward = 1,
			OpenItem = 2
		}

		public enum AddressType
		{
			Mailing = 1,
			Billing = 2
		}

		public enum ApplicationType
		{
			DesktopBrowserEnterprise = 1,
			DesktopPOS = 2,
			MobilePhoneClienteling = 3,
			MobilePhonePOS = 4,
			TabletClienteling = 5
		}

        /// <summary>
        /// Either is a separate member with its own value 3; it is not a flag combination of Row
        /// and Column, because the enum has no [Flags] attribute.
        /// </summary>
        public enum AxisType
        {
            Row = 1,
            Column = 2,
            Either = 3
        }

		/// <summary>
		/// Same names and numbers as SplitShipmentType. default(BackOrderType) is ForceAnswerToNo,
		/// because it is the member with value 0.
		/// </summary>
		public enum BackOrderType
		{
			ForceAnswerToNo = 0,
			ForceAnswerToYes = 1,
			AllowUserEntryDefaultToNo = 2,
			AllowUserEntryDefaultToYes = 3
		}

		public enum BatchCloseType
		{
			UserInitiated = 0,
			NextDayByConfig = 1
		}

		/// <summary>
		/// Each member name carries a "Receiving_" prefix, so GetStringArrayFromEnum returns those
		/// prefixed names.
		/// </summary>
		public enum BatchType
		{
			Receiving_ReceivePurchaseOrder = 1,
			Receiving_ReceiveWithOutPurchaseOrder = 2,
			Receiving_ReturnToSupplier = 3,
			Receiving_ReceiveBySupplier = 4,
			Receiving_ReceiveTransferOrder = 5,
			Receiving_ReceiveASN = 6
		}

		/// <summary>
		/// The numbers jump from 9 to 21, so integers 10 to 20 cast to this type name no member.
		/// </summary>
		public enum BillingType
		{
            CorporateAccount = 0,
            RegularStore = 1,
            StoreOwnerAccount = 2,
            SmallStorageSpace = 3,
            BRABENIXSelectStore = 4,
            BRABENIXSelectStoreOwner = 5,
            Warehouse = 6,
            BRABENIXTrainingOrganization = 7,
            BRABENIXSalesOrganization = 8,
            BRABENIXTestingOrganization = 9,
            RegularPOS = 21,
            BRABENIXTrainingPOS = 22,
            BRABENIXTestPOS = 23,
            EventTemporaryPOS = 24,
            WebPOS = 25,
            SalesOrderTerminal = 26,
            MobilePOS = 27
        }

		public enum CancelDateRequirementType
		{
			Disabled = 0,
			Required = 1,
			AsIs = 2
		}

        public enum ClientReceiptPriceBreakdown
        {
            NetOnly = 0,
            RetailAndDiscount = 1,
            RetailDiscountAndNet = 2
        }

		public enum CommissionType
		{
			Sales = 1,
			Profit = 2
		}

		/// <summary>
		/// Only AD is given a number. Every later member takes the previous value plus one: AE is
		/// 1, AF is 2, and so on. Inserting or removing a member therefore renumbers every member
		/// after it.
		/// </summary>
		public enum CountryCode
		{
			/// <summary>
			/// The explicit 0 anchors the whole sequence, and AD is also the default value of a
			/// CountryCode field.
			/// </summary>
			AD = 0, // Andorra
			AE , // United Arab Emirates
			AF , // Afghanistan
			AG , // Antigua and Barbuda
			AI , // Anguilla
			AL , // Albania
			AM , // Armenia
			AN , // Netherlands Antilles
			AO , // Angola
			AQ , // Antarctica
			AR , // Argentina
			AS , // American Samoa
			AT , // Austria
			AU , // Australia
			AW , // Aruba
			AX , // Aland Island
			AZ , // Azerbaijan
			BA , // Bosnia and Herzegowina
			BB , // Barbados
			BD , // Bangladesh
			BE , // Belgium
			BF , // Burkina Faso
			BG , // Bulgaria
			BH , // Bahrain
			BI , // Burundi
			BJ , // Benin
			BL , // Saint Barthelemy
			BM , // Bermuda
			BN , // Negara Brunei Darussalam
			BO , // Bolivia
			BR , // Brazil
			BS , // Bahamas
			BT , // Bhutan
			BV , // Bouvet Island
			BW , // Botswana
			BY , // Belarus
			BZ , // Belize
			CA , // Canada
			CC , // Cocos (Keeling) Islands
			CD , // Congo, The Democratic Republic of the
			CF , // Central African Republic
			CG , // Congo
			CH , // Switzerland
			CI , // Cote D'Ivoire
			CK , // Cook Islands
			CL , // Chile
			CM , // Cameroon
			CN , // China
			CO , // Colombia
			CR , // Costa Rica
			CU , // Cuba
			CV , // Cape Verde
			CW , // Curacao
			CX , // Christmas Island
			CY , // Cyprus
			CZ , // Czech Republic
			DE , // Germany
			DJ , // Djibouti
			DK , // Denmark
			DM , // Dominica
			DO , // Dominican Republic
			DZ , // Algeria
			EC , // Ecuador
			EE , // Estonia
			EG , // Egypt
			EH , // Western Sahara
			ER , // Eritrea
			ES , // Spain
			ET , // Ethiopia
			FI , // Finland
			FJ , // Fiji
			FK , // Falkland Islands (Malvinas)
			FM , // Micronesia, Federated States of
			FO , // Faroe Islands
			FR , // France
			GA , // Gabon
			GB , // United Kingdom
			GD , // Grenada
			GE , // Georgia
			GF , // French Guiana
			GG , // Guernsey
			GH , // Ghana
			GI , // Gibraltar
			GL , // Greenland
			GM , // Gambia
			GN , // Guinea
			GP , // Guadeloupe
			GQ , // Equatorial Guinea
			GR , // Greece
			GS , // South Georgia and the South Sandwich Islands
			GT , // Guatemala
			GU , // Guam
			GW , // Guinea-Bissau
			GY , // Guyana
			HK , // Hong Kong
			HM , // Heard Island and McDonald Island
			HN , // Honduras
			HR , // Croatia/Hrvatska
			HT , // Haiti
			HU , // Hungary
			ID , // Indonesia
			IE , // Ireland
			IL , // Israel
			IM , // Isle of Man
			IN , // India
			IO , // British Indian Ocean Territory
			IQ , // Iraq
			IR , // Iran (Islamic Republic of)
			IS , // Iceland
			IT , // Italy
			JE , // Jersey
			JM , // Jamaica
			JO , // Jordan
			JP , // Japan
			KE , // Kenya
			KG , // Kyrgyzstan
			KH , // Cambodia
			KI , // Kiribati
			KM , // Comoros
			KN , // Saint Kitts and Nevis
			KP , // Korea, Democratic People's Republic of
			KR , // Korea, Republic of
			KW , // Kuwait
			KY , // Cayman Island
			KZ , // Kazakhstan
			LA , // Lao People's Democratic Republic
			LB , // Lebanon
			LC , // Saint Lucia
			LI , // Liechtenstein
			LK , // Sri Lanka
			LR , // Liberia
			LS , // Lesotho
			LT , // Lithuania
			LU , // Luxembourg
			LV , // Latvia
			LY , // Libyan Arab Jamahiriya
			MA , // Morocco
			MC , // Monaco
			MD , // Moldova, Republic of
			ME , // Montenegro
			MF , // Saint Martin (French part)
			MG , // Madagascar
			MH , // Marshall Islands
			MK , // Macedonia, The Former Yugoslavia Republic of
			ML , // Mali
			MM , // Myanmar
			MN , // Mongolia
			MO , // Macao
			MP , // Northern Mariana Island
			MQ , // Martinique
			MR , // Mauritania
			MS , // Montserrat
			MT , // Malta
			MU , // Mauritius
			MV , // Maldives
			MW , // Malawi
			MX , // Mexico
			MY , // Malaysia
			MZ , // Mozambique
			NA , // Namibia
			NC , // New Caledonia
			NE , // Niger
			NF , // Norfolk Island
			NG , // Nigeria
			NI , // Nicaragua
			NL , // Netherlands
			NO , // Norway
			NP , // Nepal
			NR , // Nauru
			NU , // Niue
			NZ , // New Zealand
			OM , // Oman
			PA , // Panama
			PE , // Peru
			PF , // French Polynesia
			PG , // Papua New Guinea
			PH , // Philippines
			PK , // Pakistan
			PL , // Poland
			PM , // Saint Pierre and Miquelon
			PN , // Pitcairn
			PR , // Puerto Rico
			PS , // Palestinian Territory
			PT , // Portugal
			PW , // Palau
			PY , // Paraguay
			QA , // Qatar
			RE , // Reunion
			RO , // Romania
			RS , // Serbia
			RU , // Russian Federation
			RW , // Rwanda
			SA , // Saudi Arabia
			SB , // Solomon Islands
			SC , // Seychelles
			SD , // Sudan
			SE , // Sweden
			SG , // Singapore
			SH , // Saint Helena
			SI , // Slovenia
			SJ , // Svalbard and Jan Mayen
			SK , // Slovak Republic
			SL , // Sierra Leone
			SM , // San Marino
			SN , // Senegal
			SO , // Somalia
			SR , // Suriname
			ST , // Sao Tome and Principe
			SV , // El Salvador
			SY , // Syrian Arab Republic
			SZ , // Swaziland
			TC , // Turks and Caicos Islands
			TD , // Chad
			TF , // French Southern Territories
			TG , // Togo
			TH , // Thailand
			TJ , // Tajikistan
			TK , // Tokelau
			TL , // Timor-Leste
			TM , // Turkmenistan
			TN , // Tunisia
			TO , // Tonga
			TR , // Turkey
			TT , // Trinidad and Tobago 
			TV , // Tuvalu
			TW , // Taiwan
			TZ , // Tanzania, United Republic of
			UA , // Ukraine
			UG , // Uganda 
			UK , // United Kingdom
			UM , // United State Minor Outlying Islands
			US , // United States
			UY , // Uruguay
			UZ , // Uzbekistan
			VA , // Holy See (Vatican City State)
			VC , // St. Vincent and the Grenadines
			VE , // Venezuela
			VG , // Virgin Islands (British)
			VI , // Virgin Islands (U.S.)
			VN , // Viet Nam
			VU , // Vanuatu
			WF , // Wallis and Futuna
			WS , // Samoa
			YE , // Yemen
			YT , // Mayotte
			ZA , // South Africa
			ZM , // Zambia
			/// <summary>
			/// The last member takes the next number after WS, following the implicit count
			/// described at the top of the enum.
			/// </summary>
			ZW // Zimbabwe
		}

        /// <summary>
        /// AllItems is 0, so it is also the default for an unset field of this type.
        /// </summary>
        public enum CouponApplyToType
		{
			AllItems = 0,
			SelectedItems = 1,
			SingleItem = 2
		}

        public enum CouponOrderItemsByTypeKey
        {
            Highestprice = 0,
            Lowestprice = 1,
            SKU = 2,
            Description = 3,
            Color = 4,
            Class = 5,
            Brand = 6
        }

		public enum CouponType
		{
			DollarAmount = 1,
			PercentageAmount = 2
		}

		public enum CreditCardReceiptType
		{
			Merchant = 0,
			Customer = 1
		}

		public enum CreditLimitType
		{
			Enforce = 1,
			Warn = 2,
			Ignore = 3
		}

		/// <summary>
		/// Numbering starts at 2. Both 0, which is the default, and 1 name no member.
		/// </summary>
		public enum CustomEntryType
		{
			SingleSelect = 2,
			MultipleSelect = 3,
			CustomEntry = 4
		}

		public enum DecisionType
		{
			ReportingBeta = 1
		}

		/// <summary>
		/// The default value 0 is Sellable.
		/// </summary>
		public enum DefaultIsSellableType
		{
			Sellable = 0,
			NonSellable = 1,
			Niether = 2
		}

        public enum ECommerceProductPushMode
        {
            Stage = 0,
            AutoPush = 1,
            JustLink = 2
        }

        public enum ECommerceProvider
        {
            Custom = 0,
            ModernRetail = 1,
            ThirdParty = 2,
            Magento = 3
        }

		public enum EDICommunicationMethod
		{
			AS2 = 1,
			FTP = 2,
			File = 3
		}

		/// <summary>
		/// The members are declared out of numeric order. Zeros is 0 and is therefore the default
		/// value, while OneHundredths is 100.
		/// </summary>
		public enum EDIDecimalHandling
		{
			OneHundredths = 100,
			Zeros = 0
		}

		public enum EDIExternalContractSettingType
		{
			DecimalHandling = 0,
			FileName = 1,
			AllowDropShip = 2,
			GSVersion = 3,
			UseREF = 4,
			Allow850 = 5
		}

		/// <summary>
		/// Has a single member with value 0, which is also the default.
		/// </summary>
		public enum EDIIncludeStoreAddressType
		{
			DoNotSendAddress = 0
		}

		public enum EDIProductIdentificationType
		{
			UPCNRFSizeWidth = 0
		}

		public enum EDIPurchaseOrderType
		{
			NewOrder = 1,
			ReOrder = 2,
			BlanketOrder = 3,
			DropShip = 4,
			NewStoreOpening = 5,
			SpecialOrder = 6,
			Promotion = 7,
			ReleaseOrDeliveryOrder = 8,
			RushOrder = 9,
			StandAloneOrder = 10
		}

		public enum EDIStatusType
		{
			Received = 1,
			Processed = 2,
			Errored = 3,
			Sent = 4,
			Processing = 5,
			Ignored = 6,
			Cancelled = 7,
            OnHold = 8
		}

		public enum EditTermsRequirementType
		{
			NoEditOfTermsUseSupplier = 0,
			NoEditOfTermsBlank = 1,
			AllowTermsEditBlankOk = 2,
			AllowTermsEditNoBlank = 3
		}

		public enum EmailJobType
		{
			BasicEmail = 0,
			Batch = 1
		}

		public enum EntitledType
		{
			Organization = 1,
			Role = 2,
			User = 3
		}

		public enum FBJournalType
		{
			Earned = 0,
			Used = 1,
			Adjustment = 2,
			Void = 3,
			PlanChange = 4,
			InitialLoad = 5
		}

		public enum FBPlanType
		{
			BuyQtyGetDollarsOffEqualAvgPurch = 1,
			BuyAmtGetDollarsOff = 2,
			FlatPctDiscount = 3,
			BuyQtyGetPercentOff = 4,
			BuyAmtGetPercentOff = 5
		}

		public enum FBRewardActionType
		{
			Active = 0,
			Redeemed = 1,
			Deleted = 2,
			Expired = 3
		}

		public enum FBRewardAvailabilityType
		{
			Current = 0,
			NextTicket = 1,
			NextDay = 2
		}

		/// <summary>
		/// Backed by byte rather than int, so its values must fit in 0 to 255, and conversions to
		/// and from int need an explicit cast.
		/// </summary>
		public enum FtpDeliveryType : byte
		{
			Ftp = 0,
			Ftps = 1,
			Sftp = 2
		}

		/// <summary>
		/// The default value 0 is Male.
		/// </summary>
		public enum Gender
		{
			Male = 0,
			Female = 1,
			NonBinary = 2
		}

		public enum GiftCardChangeType
		{
			Load = 1,
			Redeem = 2,
			Escheat = 3,
			Credit = 4,
			Revenue = 5,
			Adjustment = 6,
			Deactivate = 7
		}

		/// <summary>
		/// Values 0 to 7 run without gaps, and the default value 0 is UPCE.
		/// </summary>
		public enum IdentifierType
		{
			UPCE = 0, 
			UPCA = 1, 
			EAN8 = 2, 
			EAN13 = 3, 
			GS1128 = 4, 
			I2of5 = 5,
			OTHER = 6,
            ASIN = 7
		}

		/// <summary>
		/// The numbers skip 10 and 12 to 14, so those integers cast to this type name no member.
		/// Code iterating by integer range must not assume the values are consecutive.
		/// </summary>
		public enum InventoryChangeType
		{
			TransferOut = 0,
			TransferIn = 1,
			PurchaseOrderReceipt = 2,
			PhysicalCount = 3,
			ManualReceipt = 4,
			Returned = 5,
			Sale = 6,
			Migration = 7,
			TransferOutCancel = 8,
			PhysicalAdjust = 9,
			TransferInCancel = 11,
			SalesOrder = 15,
			RMA = 16,
			MergedPhysical = 17,
			ManualAWCUpdate = 18,
			PendingOrderTransfer = 19,
            AddToNonSellable = 20,
            ReturnFromNonSellable = 21
		}

		public enum LabelType
		{
			None = 0,
			Regular = 1,
			HangTags = 2,
			JewelryTags = 3,
			Small = 4,
			Other = 5,
			Coupon = 6
		}

		public enum LocationType
		{
			Picking = 1,
			BackStock = 2
		}

        public enum NonSellableBatchType
        {
            ReturnToSupplier = 0,
            SellOnSecondaryMarket = 1,
            Donate = 2,
            Discard = 3,
            Shrinkage = 4,
            SellToStoreOwner = 5,
            ReturnToFFWarehouse = 6
        }

		public enum  NotificationIcon
		{
			Text = 0,
			Notepad = 1,
			Csv = 2,
			Pdf = 3,
			Excel = 4,
			Job = 5,
			Error = 6
		}

		public enum ObjectType
		{
			Customer = 1,
			Organization = 2,
			Product = 3,
			GiftCard = 4,
			BrabenixUser = 5,
			ProductItem = 6,
			Coupon = 7,
			Receipt = 8,
			SaleHeader = 9,
            Supplier = 10,
            PendingOrderHeader = 11
		}

		/// <summary>
		/// Shares member names with PendingOrderType but not its numbers: SalesOrder is 3 here and
		/// 2 there, WebOrder is 4 here and 1 there. Cast by name, not by number, when moving
		/// between them.
		/// </summary>
		public enum OrderType
		{
			PurchaseOrder = 1,
			TransferOrder = 2,
			SalesOrder = 3,
			WebOrder = 4
		}

		public enum OrganizationType
		{
			Organization = 0,
			Store = 1,
			Warehouse = 2,
			StoreOwner = 3,
			WebStore = 4
		}

		public enum POFormat
		{
			Grid = 0,
			Columnar = 1
		}

		public enum PackagingType
		{
			PackByStyle = 1,
			PackBySort = 2,
			PackBySku = 3
		}

		public enum PaymentCardInterface
		{
			None = 0,
			XCharge = 1,
			Shift4 = 2,
            TaldeTo = 3
		}

        /// <summary>
        /// See OrderType: a numeric cast from OrderType.WebOrder (4) lands on no member of this
        /// enum.
        /// </summary>
        public enum PendingOrderType
        {
            WebOrder = 1,
            SalesOrder = 2
        }

		/// <summary>
		/// Shares several names with ScannedItemType but not their numbers. ReceiveTransferOrder is
		/// 7 here and 0 there, so casting one to the other by number changes the meaning.
		/// </summary>
		public enum PhysicalInventoryType
		{
			PhysicalInventory = 1,
			EnterTransferOrder = 2,
			ReceivePurchaseOrder = 3,
			ReceiveWithoutPO = 4,
			RMA = 5,
			ASNCarton = 6,
            ReceiveTransferOrder = 7 
		}

		public enum PoleDisplayType
		{
			None = 0,
			Partner = 1,
			LogicControls = 2
		}

		/// <summary>
		/// The numbers skip 4, 7 and 8, so those integers name no member.
		/// </summary>
		public enum PriceType
		{
			List = 0,
			Retail = 1,
			Cost = 2,
			Markdown = 3,
			Perks = 5,
			SupplierCost = 6,
			RetailOrMD = 9
		}

		public enum PrinterTypes
		{
			Zebra = 1,
			Laser = 2,
			Inkjet = 3,
			Datamax = 4,
			ZebraZPL = 5,
            Avery = 6
		}

		public enum ProductOverrideType
		{
			AvailableUntil = 1,
			SupplierId = 2,
			SupplierSKU = 3,
			ProductModelTemplateId = 4,
			LabelType = 5,
			Comment = 6,
			Alert = 7,
            IsSellableOnline = 8
		}

        public enum ProductType
		{
			Product = 0,
			Service = 1,
			Misc = 2
		}

		public enum ProgramCodeRequirementType
		{
			DoNotAllowProgramCode = 0,
			AllowProgramCode = 1,
			RequireProgramCode = 2
		}

		public enum PurchaseOrderType
		{
			ReOrder = 1,
			InitialOrder = 2
		}

		public enum ReceiptPrinterType
		{
			Star = 1,
			Laser = 2,
			EpsonNoCut = 3,
			Epson = 4,
			TPG = 5,
			StarMobile = 6
		}

		/// <summary>
		/// Backed by byte, like the other report-related enums here that use ": byte".
		/// </summary>
		public enum RenderType : byte
		{
			Pdf = 0,
			Csv = 1,
			ExcelOpenXml = 2,
			Text = 3
		}

		/// <summary>
		/// Backed by byte. The default value 0 is Pending.
		/// </summary>
		public enum ReportConversionStatus : byte
		{
			Pending = 0,
			Completed = 1,
			Errored = 2
		}

		/// <summary>
		/// Uses the same three transfer kinds as FtpDeliveryType, but in a different order. SFTP is
		/// 1 here while Sftp is 2 there, and FTPS is 2 here while Ftps is 1 there. A numeric cast
		/// between the two swaps them, and this enum is int-backed while the other is byte-backed.
		/// </summary>
		public enum ReportDeliveryType
		{
			FTP = 0,
			SFTP = 1,
			FTPS = 2
		}

		public enum ReportEncodingType
		{
			UTF8 = 0,
			ASCII = 1
		}

		public enum BrabenixEmailAddress
		{
			DevOps = 0,
			Dba = 1,
			HelpDesk = 2
		}

		public enum BrabenixXECommerceType
		{
			AmazonMFN = 0,
			AmazonFBA = 1,
			Shopify = 2,
			BigCommerce = 3,
			WooCommerce = 4,
            Amazon = 5
		}

		public enum BrabenixXLinkRetrievalType
		{
			AbsoluteMatch = 0,
			PendingMatch = 1,
			NoMatch = 2,
			ManualIgnore = 3
		}

		public enum RoleType
		{
			Admin = 1,
			SalesPerson = 2,
			Manager = 3,
			Other = 4,
			Integration = 6
		}

		/// <summary>
		/// Same names and numbers as TaxCalculationType, but it is a separate type.
		/// </summary>
		public enum RoundingMethod
		{
			RoundNearest = 1,
			RoundUp = 2,
			RoundDown = 3
		}

		public enum SaleType
		{
			StoreSale = 1,
			WebSale = 2,
			Telephone = 3,
			Wholesale = 4,
			Invoice = 5,
			MobileSale = 6
		}

		public enum Salutation
		{
			Mr = 0,
			Mrs = 1,
			Ms = 2,
			Dr = 3
		}

        /// <summary>
        /// Mapped to and from page strings by the two helper methods at the top of the class.
        /// default(ScannedItemType) is ReceiveTransferOrder (0), not UNKNOWN, so an unset field
        /// reads as a real page.
        /// </summary>
        public enum ScannedItemType
		{
			ReceiveTransferOrder = 0,
			ReceivePurchaseOrder = 1,
			ReceiveBySupplier = 2,
			ManualReceipt = 3,
			EnterTransferOrder = 4,
			EnterPhysicalCounts = 5,
			RMA = 6,
            AddToNonSellableInventory = 7,
			/// <summary>
			/// Numbered 99 rather than 8, so adding members after AddToNonSellableInventory can
			/// take 8 onward without touching this value.
			/// </summary>
			UNKNOWN = 99
		}

        /// <summary>
        /// The default value 0 is ForceDateToNone.
        /// </summary>
        public enum ShipDateRequirementType
		{
			ForceDateToNone =0 ,
			RequireUserToEnterDate = 1,
			AllowUserDate = 2,
			UsePOOrderDate = 3,
			RequireEnterDateDefaultOrderDate = 4
		}

		public enum ShippingInstructionType
		{
			NextDay = 0,
			TwoDay = 1,
			ThreeDay = 2
		}

		public enum ShowOnType
		{
			Both = 0,
			AddToNonSellable = 1,
			Pos = 2,
			Neither = 3
		}

		public enum SimpleJobType
		{
			ReportConversion = 0,
			UserReportCopy = 1,
			UniversalImport = 2,
			DeletePriceDiscountBatch = 3,
			UserReportDelivery = 4,
			CustomerMerge = 5,
			AutoGeneratePO = 6,
			BasicEmail = 7,
			BatchedEmail = 8,
            GlobalProductImportStatus = 9,
            PageProductImporter = 10,
            ECommerceProductPushStatus = 11,
            ECommerceApprovedOrderStatus = 12
		}

		/// <summary>
		/// Same names and numbers as BackOrderType.
		/// </summary>
		public enum SplitShipmentType
		{
			ForceAnswerToNo = 0,
			ForceAnswerToYes = 1,
			AllowUserEntryDefaultToNo = 2,
			AllowUserEntryDefaultToYes = 3
		}

		/// <summary>
		/// Values 0 to 12 run without gaps, and the default value 0 is Active.
		/// </summary>
		public enum StatusType
		{
			Active = 0,
			Shipped = 1,
			BackOrdered = 2,
			Cancelled = 3,
			Finalized = 4,
			Voided = 5,
			BeingPicked = 6,
			PartiallyShipped = 7,
			PartiallyBackOrdered = 8,
			PartiallyCancelled = 9,
			ReadyToBePicked = 10,
			Suspended = 11,
            Received = 12
		}

		public enum Suffix
		{
			Jr = 0,
			Sr = 1,
			Second = 2
		}

		/// <summary>
		/// Starts with SKU at 0, so the shared sort names sit one number higher here than in
		/// SummarySortSalesperson. For example, QuantityAscending is 1 here and 0 there.
		/// </summary>
		public enum SummarySortSKU
		{
			SKU = 0,
			QuantityAscending = 1,
			QuantityDescending = 2,
			SalesAscending = 3,
			SalesDescending = 4
		}

		/// <summary>
		/// Has no SKU member, so its numbering is shifted down by one compared with SummarySortSKU.
		/// </summary>
		public enum SummarySortSalesperson
		{
			QuantityAscending = 0,
			QuantityDescending = 1,
			SalesAscending = 2,
			SalesDescending = 3
		}

		public enum SupplierIsSellableType
		{
			None = 0,
			All = 1,
			Selected = 2
		}

		/// <summary>
		/// Values 1 to 19 run without gaps, and 0 names no member.
		/// </summary>
		public enum SupplierOverrideType
		{
			Telephone = 1,
			Fax = 2,
			Email = 3,
			Website = 4,
			Contact = 5,
			Terms = 6,
			ShipVia = 7,
			Comment = 8,
			Address = 9,
			DefaultEDIPOType = 10,
			DefaultShippingInstructionId = 11,
			DefaultPackagingId = 12,
			DiscountPercent = 13,
			DefaultBillToOrg = 14,
			ShippingDays = 15,
			AllowDropShip = 16,
			ASNDropShipOrganizationId = 17,
			DefaultPOFormat = 18,
			IsSellableType = 19
		}

        public enum TagType
		{
			SKU = 1,
			Customer = 2,
			Store = 3,
			Class = 4,
            Color = 5,
            PriceDiscount = 6
		}

		/// <summary>
		/// Same members and numbers as RoundingMethod. Keep both in step if code converts between
		/// them.
		/// </summary>
		public enum TaxCalculationType
		{
			RoundNearest = 1,
			RoundUp = 2,
			RoundDown = 3
		} 

		/// <summary>
		/// The default value 0 is Other. TenderTypeRequiresCustomer checks this enum and returns
		/// true only for HouseCharge.
		/// </summary>
		public enum TenderType
		{
			Other = 0,
			Cash = 1,
			Check = 2,
			Mastercard = 3,
			Visa = 4,
			AmericanExpress = 5,
			Discover = 6,
			GiftCardInternal = 7,
			StoreCredit = 8,
			Insurance = 9,
			Charity = 10,
			GiftCardExternal = 11,
			DebitCard = 12,
			/// <summary>
			/// The one tender for which TenderTypeRequiresCustomer returns true.
			/// </summary>
			HouseCharge = 13,
			CashRounding = 14,
			HsaFsa = 15,
			Snap = 16,
			EndingCashDrawer = 17
		}

		public enum TerminalType
		{
			Store = 1,
			Web = 2,
			Bucket = 3,
            Mobile = 4
		}

		public enum ThirdPartyLoyaltyProvider
		{
			None = 0,
			NBLoyalty = 1
		}

		public enum TimeClockUserType
		{
			User = 1,
			PowerUser = 2,
			Administrator = 3
		}

		/// <summary>
		/// TransactionSaleTypeRequiresCustomer sorts these members into ten that need a customer
		/// and seven that do not. A new member returns false there until it is added to that
		/// method's case list.
		/// </summary>
		public enum TransactionSaleType
		{
			RegularSales = 1, 
			EmployeeSale = 2, 
			SpecialOrderPickup = 3, 
			LayawaySale = 4, 
			GiftCardInternal = 5, 
			ChargePayment = 6, 
			SpecialOrderDeposit = 7, 
			LayawayPayment = 8, 
			Return = 9, 
			GiftCardExternal = 10, 
			SpecialOrderPayment = 11, 
			LayawayPickup = 12, 
			LayawayCancel = 13, 
			SpecialOrderCancel = 14, 
			Coupon = 15,
			SalesOrderInvoice = 16, 
            /// <summary>
            /// Not listed in TransactionSaleTypeRequiresCustomer, so it returns false there.
            /// </summary>
            RefundHouseCharge = 17
		}

		/// <summary>
		/// Unchecked is -1, so the default value 0 of an unset field is Partial, not Unchecked.
		/// </summary>
		public enum TriStateCheckBoxState
		{
			Unchecked = -1,
			Partial = 0,
			Checked = 1
		}

		/// <summary>
		/// Backed by byte. Values 0 to 6 run without gaps, and the default value 0 is Pending.
		/// </summary>
		public enum UserReportDeliveryStatus : byte
		{
			Pending = 0,
			Queued = 1,
			Running = 2,
			Completed = 3,
			Errored = 4,
			Timeout = 5,
			Undeliverable = 6
		}

		/// <summary>
		/// Backed by byte, with non-consecutive values 0, 10, 12, 20, 21, 30, 31, 40 and 41.
		/// Integers such as 11 or 25 cast to this type name no member, so range loops or increments
		/// over it do not walk the members.
		/// </summary>
		public enum UserReportStatus : byte
		{
			Pending = 0,
			QueuedToRun = 10,
			QueuedToRunPriority = 12,
			Running = 20,
			Cached = 21,
			Completed = 30,
			Canceled = 31,
			Errored = 40,
			TimedOut = 41
		}

		public enum UserType
		{
			User = 0,
			Salesperson = 1
		}

		public enum WebJobType
		{
			NbLoyalty = 0
		}

		/// <summary>
		/// Members are listed by name, not by value, and the values are large, non-consecutive
		/// integers. The default value 0 names no member, so an unset field holds no valid entry.
		/// </summary>
		public enum WebMenu
		{
            AddStoredValueCard = 302030,
            AddToNonSellable = 209020,
            APISetup = 509220,
            ARSetup = 601000,
            ChangeCompletedReturn = 209060,
            ChangePurchaseOrder = 203110,
            ChangeSupplierUtility = 202120,
            ClearPhysicalCounts = 208080,
            ClearProductModels = 202100,
            ConflictViewer = 999998,
            ConsolidateGrids = 400051,
            CreditCardProcessingReconciliation = 600025,
            BrabenixPayFundingReport = 600030,
            CustomerMailingLabels = 700040,
            CustomerRelationshipSetup = 507100,
            CustomExports = 109106,
            ECommerceSupport = 509400,
            EDIStatus = 502510,
            EditTicket = 501020,
            EnableDisableUsers = 401060,
            EnterARCustomers = 602000,
            EnterARTransactions = 603000,
            EnterARVoids = 604000,
            EnterHours = 401040,
            EnterManualTransfers = 207010,
            EnterPhysicalCounts = 208020,
            EnterPriceDiscounts = 202030,
            EnterProductModels = 202090,
            EnterPurchaseOrders = 203010,
            EnterReturnstoSupplierRMA = 202020,
            EnterStockLabels = 206020,
            EnterZeroCounts = 208055,
            EntireStoreDiscounts = 402032,
            ExportCustomerAddressToUPSWorldShip = 301060,
            FinancialExport = 109105,
            FinancialExportNew = 700050,
            FindInventorybySize = 201500,
            GenerateAutomaticPurchaseOrders = 203050,
            GenerateAutomaticTransfers = 207020,
            GenerateBalancingTransfers = 207030,
            Home = 100,
            ImportPurchaseOrder = 203120,
            InventoryInquiry = 201000,
            ManageBatchReports = 108030,
            ManageCasePacks = 402030,
            ManageClasses = 400040,
            ManageClassInventoryBuffer = 400041,
            ManageColors = 400045,            
            ManageCoupons = 402080,
            ManageCustomEntries = 400030,
            ManageCustomer = 301010,
            ManageDiscountReasons = 402044,
            ManageEDIContract = 502530,
            ManageFrequentBuyer = 400060,
            ManageGiftCard = 302010,
            ManageGiftCardPromoCodes = 402048,
            ManageGrids = 400050,
            ManageLabelTemplates = 508000,
            ManageMessages = 506030,
            ManageNRFCodes = 400055,
            ManageOrganization = 402010,
            ManagePackagingTypes = 402045,
            ManagePayoutTypes = 402043,
            ManagePlans = 405000,
            ManagePromotionCodes = 402041,
            ManageRestrictedAccess = 402033,
            ManageReturnCodes = 402047,
            ManageRoles = 401020,
            ManageShippingInstructions = 402046,
            ManageSKUs = 400010,
            ManageStoreSubscriptions = 509200,
            ManageSubscriptionMappings = 4060000,
            ManageSuppliers = 400020,
            ManageThirdPartyLoyalty = 400065,
            ManageTradingPartners = 502520,
            ManageUsers = 401010,
            MassDeleteProduct = 202112,
            MergeCustomers = 301070,
            MergeSKUs = 202110,
            ModifyAverageCosts = 202040,
            MoveBackToOnHand = 209040,
            NavigateOrganization = 402000,
            OpenToBuy = 120000,
            OpenToBuyReportExport = 121000,
            OpenToBuySetup = 402028,
            OrderStatus = 202140,
            POSTerminalManagement = 501050,
            Preferences = 999999,
            PrintReceivingLogs = 700030,
            PrintStockLabels = 206010,
            ProcessOrders = 202130,
            QuickBooksSetup = 402027,
            ReceiptSetup = 402024,
            ReceiveASNCartons = 204030,
            ReceiveBySupplier = 204050,
            ReceivePurchaseOrders = 204010,
            ReceiveStockwithoutPO = 204020,
            ReceiveTransfers = 204015,
            ReconcileTransfers = 207070,
            ReportCreator = 700020,
            ReportHistory = 100050,
            ReportManager = 700010,
            ReprintTicket = 501025,
            ReprintTransferOrder = 207080,
            ResolveDataConflicts = 202111,
            RMAManageNonSellableBatch = 209010,
            RunBatchReports = 108020,
            SeasonsSetup = 402026,
            SetupSettings = 402025,
            SetupStockLabels = 206030,
            Shopatron = 509210,
            StoreSetup = 402022,
            TaxSetup = 402023,
            TendersSetup = 402029,
            TimeClock = 500010,
            TimeClockShopperTrak = 500015,
            TransferAllInventory = 207040,
            TransferNonSellable = 209050,
            UniversalImports = 502210,
            UnShipCompletedReturn = 209070,
            UPCNotFoundReport = 208027,
            UpdateInventory = 208070,
            UploadPhysicalInventory = 208040,
            ViewPhysicalCounts = 208025,
            VoidTicket = 501010,
            WebIntegrationSetup = 402031,
            WebSynchronizationStatus = 509000
        }

		/// <summary>
		/// Success is 0, and the error codes run from 1 to 13 without gaps. An unset field
		/// therefore reads as Success.
		/// </summary>
		public enum WebSaleResultCode
		{
			Success = 0,
			DuplicateOrder= 1,
			NoTaxId= 2,
			InvalidCost= 3,
			InvalidRetail= 4,
			ZeroQuantity= 5,
			IndeterminateProductItem= 6,
			UnbalancedTicket= 7,
			InvalidStoreCode= 8,
			InvalidTaxId= 9,
			InvalidUserId= 10,
			InvalidCashierId= 11,
			InvalidSalesPersonId= 12,
			InvalidProductItemId= 13
		}

		/// <summary>
		/// Values 1 to 8 run without gaps, and 0 names no member.
		/// </summary>
		public enum WebTerminalSubscriptionTemplateType
		{
			Products = 1,
			Pricing = 2,
			Inventory = 3,
			Orders = 4,
			ConfirmOrders = 5,
			Customers = 6,
			Sales = 7,
			ConfirmSales = 8
		}
	}
}
