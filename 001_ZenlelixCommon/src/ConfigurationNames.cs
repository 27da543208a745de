/*
 * Defines the dotted string keys that name configuration settings, grouped in nested classes so
 * callers write a path such as ConfigurationNames.Server.Import.MaxSkuRows to get a key. Every
 * member is a public const string, and the classes hold no state and no methods, so the types
 * serve only as namespaces for names; nothing here reads, stores or validates a setting. Most
 * values repeat their nesting path, but some do not, so the string value, not the class path, is
 * the key. Because C# copies const values into the assemblies that use them, a changed value
 * reaches another assembly only after that assembly is rebuilt.
 */
namespace Zenlelix.Common
{
    /// <summary>
    /// An instance of this class or of any nested class carries nothing, since only constants are
    /// declared. Every class and constant here is public, so any assembly that references this one
    /// can reach any key. For example, ConfigurationNames.Server.Import.MaxSkuRows evaluates to the
    /// string "Server.Import.MaxSkuRows".
    /// </summary>
    public class ConfigurationNames
    {
        /// <summary>
        /// Sits at the root with a one-segment key and no group prefix, so it is distinct from
        /// Server.CustomHelpLocation, whose key is "Server.CustomHelpLocation".
        /// </summary>
        public const string HelpUrl = "HelpUrl";

        public class Azure
        {
            /// <summary>
            /// The constant holds only the name under which the connection string setting is looked
            /// up, not the connection string itself.
            /// </summary>
            public const string AppConfigurationConnectionString = "Azure.AppConfigurationConnectionString";
        }

        /// <summary>
        /// The two keys differ only in their last segment. Both are plain strings, so passing the
        /// mobile key where the SDK key was meant still compiles and names a different setting.
        /// </summary>
        public class LaunchDarkly
        {
            public const string MobileKey = "LaunchDarkly.MobileKey";
            public const string SdkKey = "LaunchDarkly.SdkKey";
        }

        public class API
        {
            public const string TestConfiguration = "API.TestConfiguration";
            /// <summary>
            /// The key keeps the segment BRABENIXApplicationToken in the same capitals as the
            /// constant name.
            /// </summary>
            public const string BRABENIXApplicationToken = "API.BRABENIXApplicationToken";
        }

        public class Debug
        {
            /// <summary>
            /// Debug keys carry a top-level "Debug." prefix and share no key with any Server group.
            /// The name of Delay gives no unit.
            /// </summary>
            public const string Delay = "Debug.Delay";
            public const string PurchaseHistory = "Debug.PurchaseHistory";
        }

        public class Database
        {
            /// <summary>
            /// The two nested classes put two segments before Retention, giving
            /// "Database.ApplicationLog.Retention". Moving the constant to another class would
            /// change how callers spell the path, but not the key, since the string is written out
            /// in full.
            /// </summary>
            public class ApplicationLog
            {
                public const string Retention = "Database.ApplicationLog.Retention";
            }
        }

        /// <summary>
        /// Four nested levels map onto four dotted segments before the final name.
        /// ConfigurationNames.Downloads.Partners.Metrologic.Drivers.Win7 yields
        /// "Downloads.Partners.Metrologic.Drivers.Win7".
        /// </summary>
        public class Downloads
        {
            public class Partners
            {
                public class Metrologic
                {
                    /// <summary>
                    /// The semicolon after this class body is allowed by C# and has no effect on
                    /// the type or its constants.
                    /// </summary>
                    public class Drivers
                    {
                        public const string WinVista = "Downloads.Partners.Metrologic.Drivers.WinVista";
                        public const string Win7 = "Downloads.Partners.Metrologic.Drivers.Win7";
                    };
                }

                /// <summary>
                /// Spelled Quickbooks with a lowercase b, unlike Server.QuickBooks. The two are
                /// unrelated classes under different parents, and their keys share no prefix
                /// because these begin with "Downloads.".
                /// </summary>
                public class Quickbooks
                {
                    public const string QuickBooksSetup = "Downloads.Partners.Quickbooks.QuickBooksSetup";
                    public const string CreateBillType = "Downloads.Partners.Quickbooks.CreateBillType";
                }
            }
        }

        public class Session
        {
            /// <summary>
            /// Only the key is fixed here; the unit and the default of the setting are not set by
            /// this constant.
            /// </summary>
            public const string Timeout = "Session.Timeout";
        }

        /// <summary>
        /// Most keys under this class begin "Server.", and each subclass below adds a further
        /// segment, as Import does in "Server.Import.MaxSkuRows". ManualTransfer and Security,
        /// declared outside Server, also hold keys that begin with "Server.", so the prefix alone
        /// does not tell which class declares a key.
        /// </summary>
        public class Server
        {
            public const string FAFing = "Server.FAFing";
            public const string AllowRememberMe = "Server.AllowRememberMe";
            public const string IncludeSupplierCost = "Server.IncludeSupplierCost";
            /// <summary>
            /// This key sits directly under Server as "Server.UPSFileName" and is separate from the
            /// ShippingIntegration.UPS group further down.
            /// </summary>
            public const string UPSFileName = "Server.UPSFileName";
            public const string UseWebOrders = "Server.UseWebOrders";
            public const string IsWebStore = "Server.IsWebStore";
            public const string AllowVoidsUntil = "Server.AllowVoidsUntil";
            public const string CustomHelpLocation = "Server.CustomHelpLocation";
            public const string UseSkuStyle = "Server.UseSkuStyle";
            public const string IsQA = "Server.IsQA";

            public class Import
            {
                /// <summary>
                /// The constant name ends in SKU, but its key ends in AutoMask: the value is
                /// "Server.Import.AutoMask". Code that builds a key from the constant name instead
                /// of using this constant would name a different setting.
                /// </summary>
                public const string AutoMaskSKU = "Server.Import.AutoMask";
                /// <summary>
                /// Each Max*Rows constant is its own key for one import kind, customers through
                /// prices. No two of them share a value.
                /// </summary>
                public const string MaxCustomerRows = "Server.Import.MaxCustomerRows";
                public const string MaxGiftCardRows = "Server.Import.MaxGiftCardRows";
                public const string MaxModelStockRows = "Server.Import.MaxModelStockRows";
                public const string MaxSkuRows = "Server.Import.MaxSkuRows";
                public const string MaxUpcRows = "Server.Import.MaxUpcRows";
                public const string MaxUserRows = "Server.Import.MaxUserRows";
                public const string MaxFrequentBuyerRows = "Server.Import.MaxFrequentBuyerRows";
                public const string MaxRelationshipRows = "Server.Import.MaxRelationshipRows";
                public const string MaxSupplierRows = "Server.Import.MaxSupplierRows";
                public const string MaxPriceRows = "Server.Import.MaxPriceRows";
            }

            /// <summary>
            /// Reporting keys take the "Server.Reporting." prefix. Each of the three nested classes
            /// below adds one more segment, for example
            /// "Server.Reporting.OTB.UseCancelOnForOrders".
            /// </summary>
            public class Reporting
            {
                public const string WeekEndsOn = "Server.Reporting.WeekEndsOn";
                public const string ViewStoreOwnerSKUs = "Server.Reporting.ViewStoreOwnerSKUs";
                /// <summary>
                /// The first refresh interval and the repeat refresh interval are two separate
                /// keys. The Seconds suffix in each name is the only unit given.
                /// </summary>
                public const string ReportHistoryFirstRefreshSeconds = "Server.Reporting.ReportHistoryFirstRefreshSeconds";
                public const string ReportHistoryRefreshSeconds = "Server.Reporting.ReportHistoryRefreshSeconds";
                /// <summary>
                /// UseNew and ConversionStarted are separate keys under Reporting; nothing here
                /// makes one depend on the other.
                /// </summary>
                public const string UseNew = "Server.Reporting.UseNew";
                public const string ConversionStarted = "Server.Reporting.ConversionStarted";

                public class ExportInventoryQuantities
                {
                    public const string ShowAllSizes = "Server.Reporting.ExportInventoryQuantities.ShowAllSizes";
                }

                public class OTB
                {
                    public const string UseCancelOnForOrders = "Server.Reporting.OTB.UseCancelOnForOrders";
                    /// <summary>
                    /// Month0 is part of the key exactly as written, digit included.
                    /// </summary>
                    public const string OverrideDaysForMonth0 = "Server.Reporting.OTB.OverrideDaysForMonth0";
                }

                public class SalesAnalysis
                {
                    public const string StoresAsColumnsForExcel = "Server.Reporting.SalesAnalysis.StoresAsColumnsForExcel";
                }
            }

            public class Printer
            {
                public const string PickListToReceiptPrinter = "Server.Printer.PickListToReceiptPrinter";
                public const string PrintConsolidatedPickList = "Server.Printer.PrintConsoldiatedPickList"; // Probably mispelled
            }

            /// <summary>
            /// The constants fix only the key text. Whether a stored value such as NumberToPrint or
            /// MediumType is a number, a name or a flag is not set by anything here.
            /// </summary>
            public class StockLabels
            {
                public const string PrinterName = "Server.StockLabels.PrinterName";
                public const string FontName = "Server.StockLabels.FontName";
                public const string NumberToPrint = "Server.StockLabels.NumberToPrint";
                public const string MediumType = "Server.StockLabels.MediumType";
                public const string LabelType = "Server.StockLabels.LabelType";
                public const string ShowAllLabels = "Server.StockLabels.ShowAllLabels";
            }
            
            public class Grid
            {
                public const string Depth = "Server.Grid.Depth";
            }

            /// <summary>
            /// Inventory keys take the "Server.Inventory." prefix. The nested Labels class adds a
            /// segment, giving "Server.Inventory.Labels.OrganizationText", which is separate from
            /// the OrganizationId key one level up.
            /// </summary>
            public class Inventory
            {
                public const string AllowCancelRemainingBalance = "Server.Inventory.AllowCancelRemainingBalance";
                public const string DaysFutureDelta = "Server.Inventory.DaysFutureDelta";
                public const string OrganizationId = "Server.Inventory.OrganizationId";
                public const string SaveShippingInfo = "Server.Inventory.SaveShippingInfo"; 

                public class Labels
                {
                    public const string OrganizationText = "Server.Inventory.Labels.OrganizationText";
                }
            }

            /// <summary>
            /// Each NonSellableInventory key sits one segment below Server. The last key keeps its
            /// FFWarehouse segment exactly as written.
            /// </summary>
            public class NonSellableInventory
            {
                public const string AllowNegativeOnHand = "Server.NonSellableInventory.AllowNegativeOnHand";
                public const string AllowDetailValueModification = "Server.NonSellableInventory.AllowDetailValueModification";
                public const string RequireBatchComment = "Server.NonSellableInventory.RequireBatchComment";
                public const string ReturnToFFWarehouseReportCriteriaIsVisible = "Server.NonSellableInventory.ReturnToFFWarehouseReportCriteriaIsVisible";
            }

            public class Pricing
            {
                public const string LargeBoldPrice = "Server.Pricing.LargeBoldPrice";
                public const string SaveStorePricesAtStoreOwner = "Server.Pricing.SaveStorePricesAtStoreOwner";
                public const string MaxDaysForTemporaryMarkdown = "Server.Pricing.MaxDaysForTemporaryMarkdown";
            }
            
            /// <summary>
            /// EnterpriseUsers and POSUsers are separate keys. AllowPOSAtStoreOwner is a third key
            /// in the same group and shares no prefix with the Client.POS keys.
            /// </summary>
            public class Licensing
            {
                public const string EnterpriseUsers = "Server.Licensing.EnterpriseUsers";
                public const string POSUsers = "Server.Licensing.POSUsers";
                public const string AllowPOSAtStoreOwner = "Server.Licensing.AllowPOSAtStoreOwner";
            }

            /// <summary>
            /// UsesAR sits directly in this group, while the other AR keys go one to three classes
            /// deeper. The deepest ones, such as "Server.AR.OpenItem.Terms.DueIn.Days", have six
            /// segments.
            /// </summary>
            public class AR
            {
                public const string UsesAR = "Server.AR.UsesAR";

                /// <summary>
                /// Each statement message has its own key. The four aging keys Current, Over30Days,
                /// Over60Days and Over90Days are separate constants, and no key here is derived
                /// from a day count.
                /// </summary>
                public class Messages 
                {
                    public const string Payment = "Server.AR.Messages.Payment";
                    public const string Current = "Server.AR.Messages.Current";
                    public const string Over30Days = "Server.AR.Messages.Over30Days";
                    public const string Over60Days = "Server.AR.Messages.Over60Days";
                    public const string Over90Days = "Server.AR.Messages.Over90Days";
                    public const string EndOfStatement = "Server.AR.Messages.EndOfStatement";
                }

                public class Statement
                {
                    /// <summary>
                    /// The word Key is part of the key string too, so the full key is
                    /// "Server.AR.Statement.ARStatementTypeKey".
                    /// </summary>
                    public const string ARStatementTypeKey = "Server.AR.Statement.ARStatementTypeKey";
                    public const string Detail = "Server.AR.Statement.Detail";

                    /// <summary>
                    /// PrintOptions adds a fifth segment. Its four keys sit below Statement and are
                    /// separate from the Detail key at the Statement level.
                    /// </summary>
                    public class PrintOptions 
                    {
                        public const string PrintAging = "Server.AR.Statement.PrintOptions.PrintAging";
                        public const string NegativeBalance = "Server.AR.Statement.PrintOptions.NegativeBalance";
                        public const string PrintComments = "Server.AR.Statement.PrintOptions.PrintComments";
                        public const string ZeroBalance = "Server.AR.Statement.PrintOptions.ZeroBalance";
                    }
                    
                }

                public class OpenItem
                {
                    /// <summary>
                    /// Terms holds one type key plus three sibling classes, DueIn, DueOn and DueAt,
                    /// each with its own keys. Nothing here ties a value of the type key to any one
                    /// of the sibling classes.
                    /// </summary>
                    public class Terms
                    {
                        public const string AROpenItemTermTypeKey = "Server.AR.OpenItem.Terms.AROpenItemTermTypeKey";

                        public class DueIn
                        {
                            public const string Days = "Server.AR.OpenItem.Terms.DueIn.Days";
                        }

                        /// <summary>
                        /// DueOn has two keys, DayOfMonth and Months, while DueIn and DueAt have
                        /// one each.
                        /// </summary>
                        public class DueOn
                        {
                            public const string DayOfMonth = "Server.AR.OpenItem.Terms.DueOn.DayOfMonth";
                            public const string Months = "Server.AR.OpenItem.Terms.DueOn.Months";
                        }

                        public class DueAt
                        {
                            public const string EndDay = "Server.AR.OpenItem.Terms.DueAt.EndDay";
                        }
                    }
                }

                /// <summary>
                /// GracePeriod, AccumulateMinimumPayment and LateCharge sit directly under
                /// BalanceForward. The nested MinimumPayment class splits the minimum into separate
                /// Percent and Amount keys.
                /// </summary>
                public class BalanceForward
                {
                    public const string GracePeriod = "Server.AR.BalanceForward.GracePeriod";
                    public const string AccumulateMinimumPayment = "Server.AR.BalanceForward.AccumulateMinimumPayment";
                    public const string LateCharge = "Server.AR.BalanceForward.LateCharge";

                    public class MinimumPayment
                    {
                        public const string Percent = "Server.AR.BalanceForward.MinimumPayment.Percent";
                        public const string Amount = "Server.AR.BalanceForward.MinimumPayment.Amount";
                    }
                }

                /// <summary>
                /// CreditLimit and DefaultCreditLimit are two distinct keys that differ only by the
                /// Default prefix in their last segment. AllAccount keys are separate from any
                /// Client key about credit limits.
                /// </summary>
                public class AllAccount
                {
                    public const string CreditLimit = "Server.AR.AllAccount.CreditLimit";
                    public const string DefaultCreditLimit = "Server.AR.AllAccount.DefaultCreditLimit";
                    public const string AutoEnrollHouseCharge = "Server.AR.AllAccount.AutoEnrollHouseCharge";
                    public const string PrintARPostToOnReceipt = "Server.AR.AllAccount.PrintARPostToOnReceipt";
                    public const string MaxRowsPerPage = "Server.AR.AllAccount.MaxRowsPerPage";

                    /// <summary>
                    /// These five keys are one segment deeper than AllAccount. IsApplied is a key
                    /// of its own, separate from the rate, minimum charge and additional days keys
                    /// beside it.
                    /// </summary>
                    public class ApplyFinanceCharge
                    {
                        public const string IsApplied = "Server.AR.AllAccount.ApplyFinanceCharge.IsApplied";
                        public const string AnnualRate = "Server.AR.AllAccount.ApplyFinanceCharge.AnnualRate";
                        public const string MinFinanceCharge = "Server.AR.AllAccount.ApplyFinanceCharge.MinFinanceCharge";
                        public const string AdditionalDays = "Server.AR.AllAccount.ApplyFinanceCharge.AdditionalDays";
                        public const string PrintFinanceChargeOnReceipt = "Server.AR.AllAccount.ApplyFinanceCharge.PrintFinanceChargeOnReceipt";
                    }
                }
                
            }

            /// <summary>
            /// This class is separate from the top-level EDI class near the end. Its keys begin
            /// "Server.EDI.Notifications." and the other class's key begins "EDI.", so the two
            /// never share a key.
            /// </summary>
            public class EDI
            {
                public class Notifications
                {
                    public const string MissingUPCEmailAddress = "Server.EDI.Notifications.MissingUPCEmailAddress";
                    public const string MissingUPCEmailSubject = "Server.EDI.Notifications.MissingUPCEmailSubject";
                }
            }

            /// <summary>
            /// PrintCostOnPO and PrintCommentOnPO drop the OnPO ending in their keys, which are
            /// "Server.Purchasing.PrintCost" and "Server.Purchasing.PrintComment". The other keys
            /// in this group end with their constant names.
            /// </summary>
            public class Purchasing
            {
                public const string UsePOType = "Server.Purchasing.UsePOType";
                public const string ChangePOCustomEntryId = "Server.Purchasing.ChangePOCustomEntryId";
                public const string PrintCostOnPO = "Server.Purchasing.PrintCost";
                public const string ExportPOTemplateId = "Server.Purchasing.ExportPOTemplateId";
                public const string PrintCommentOnPO = "Server.Purchasing.PrintComment";
                public const string DefaultBillToOrganizationId = "Server.Purchasing.DefaultBillToOrganizationId";
            }

            /// <summary>
            /// Each Receiving key is "Server.Receiving." followed by its constant name.
            /// </summary>
            public class Receiving
            {
                public const string AllowReceiveFull = "Server.Receiving.AllowReceiveFull";
                public const string DefaultToScanning = "Server.Receiving.DefaultToScanning";
                public const string AutomaticallyReceiveASNCartons = "Server.Receiving.AutomaticallyReceiveASNCartons";
                public const string AllowPrintLogReport = "Server.Receiving.AllowPrintLogReport";
                public const string TransfersUpdateLastReceivedOn = "Server.Receiving.TransfersUpdateLastReceivedOn";
                public const string UseReceivingLog = "Server.Receiving.UseReceivingLog";
                public const string AutoReceiveDropShipASNs = "Server.Receiving.AutoReceiveDropShipASNs";
                public const string ReasonCodesEnabled = "Server.Receiving.ReasonCodesEnabled";
            }

            public class Financial
            {
                public const string ExportType = "Server.Financial.ExportType";
            }

            /// <summary>
            /// Three constants differ from the last segment of their key: DesktopFilename maps to
            /// DesktopFileName with a capital N, QuickBooksRedirect to Redirect, and QuickBooksKey
            /// to Key. The group keeps two credential sets side by side, the unprefixed OAuth
            /// consumer and access token keys and the OAuthV2 keys. Each set has its own realm key,
            /// RealmId and OAuthV2RealmId.
            /// </summary>
            public class QuickBooks
            {
                public const string DesktopFilename = "Server.QuickBooks.DesktopFileName";
                public const string AccountType = "Server.QuickBooks.AccountType";
                public const string ReferenceNumber = "Server.QuickBooks.ReferenceNumber";
                public const string AppToken = "Server.QuickBooks.AppToken";
                public const string OAuthConsumerKey = "Server.QuickBooks.OAuthConsumerKey";
                public const string OAuthConsumerSecret = "Server.QuickBooks.OAuthConsumerSecret";
                public const string RealmId = "Server.QuickBooks.RealmId";
                public const string AccessToken = "Server.QuickBooks.AccessToken";
                public const string AccessTokenSecret = "Server.QuickBooks.AccessTokenSecret";
                public const string OAuthV2ClientId = "Server.QuickBooks.OAuthV2ClientId";
                public const string OAuthV2ClientSecret = "Server.QuickBooks.OAuthV2ClientSecret";
                public const string OAuthV2AccessToken = "Server.QuickBooks.OAuthV2AccessToken";
                /// <summary>
                /// The expiration has its own key beside the access token, so a stored token and
                /// its expiry are read through two names.
                /// </summary>
                public const string OAuthV2AccessTokenExpiration = "Server.QuickBooks.OAuthV2AccessTokenExpiration";
                public const string OAuthV2RefreshToken = "Server.QuickBooks.OAuthV2RefreshToken";
                public const string OAuthV2RealmId = "Server.QuickBooks.OAuthV2RealmId";
                public const string QuickBooksRedirect = "Server.QuickBooks.Redirect";
                public const string QuickBooksKey = "Server.QuickBooks.Key";
            }


            /// <summary>
            /// Four number keys: ClientNumber, CompanyNumber, DeptNumber and StoreNumber. Each key
            /// ends with its constant name, spelled the same way.
            /// </summary>
            public class RMSA
            {
                public const string ClientNumber = "Server.RMSA.ClientNumber";
                public const string CompanyNumber = "Server.RMSA.CompanyNumber";
                public const string DeptNumber = "Server.RMSA.DeptNumber";
                public const string StoreNumber = "Server.RMSA.StoreNumber";
            }

            public class SKULookup
            {
                public const string IncludeDiscontinuedOption = "Server.SKULookup.IncludeDiscontinuedOption";
            }

            /// <summary>
            /// All three keys share the "Server.ECommerce." prefix; the blank line before
            /// SupportEmail changes nothing.
            /// </summary>
            public class ECommerce
            {
                public const string PricingOrg = "Server.ECommerce.PricingOrg";
                public const string PercentInventoryAvailable = "Server.ECommerce.PercentInventoryAvailable";

                public const string SupportEmail = "Server.ECommerce.SupportEmail";
            }

            /// <summary>
            /// The class is named OrganizationTextBox with a capital B, but the key segment is
            /// OrganizationTextbox with a lowercase b. The string is the key.
            /// </summary>
            public class OrganizationTextBox
            {
                public const string ShowCompletionList = "Server.OrganizationTextbox.ShowCompletionList";
            }

            /// <summary>
            /// The four AutoAllocation constants are declared flat in PendingOrders, yet their keys
            /// carry an extra AutoAllocation segment; for example, AutoAllocationType is
            /// "Server.PendingOrders.AutoAllocation.Type". AllocateOnReceipt has no AutoAllocation
            /// in its name, but its key has that segment too.
            /// </summary>
            public class PendingOrders
            {
                public const string FromEmailAddress = "Server.PendingOrders.FromEmailAddress";
                public const string SendWebOrderEmails = "Server.PendingOrders.SendWebOrderEmails";
                public const string SendClientWebOrderEmail = "Server.PendingOrders.SendClientWebOrderEmail";
                public const string ChangeWebOrderOnPOS = "Server.PendingOrders.ChangeWebOrderOnPOS";
                public const string AutoAllocationType = "Server.PendingOrders.AutoAllocation.Type";
                public const string AutoAllocationBasedOn = "Server.PendingOrders.AutoAllocation.BasedOn";
                public const string AutoAllocationCalculationDays = "Server.PendingOrders.AutoAllocation.CalculationDays";
                public const string AllocateOnReceipt = "Server.PendingOrders.AutoAllocation.AllocateOnReceipt";
            }

            /// <summary>
            /// Four id keys under "Server.WebSales.". BrabenixUserId keeps its segment exactly as
            /// named.
            /// </summary>
            public class WebSales
            {
                public const string CashierId = "Server.WebSales.CashierId";
                public const string SalesPersonId = "Server.WebSales.SalesPersonId";
                public const string BrabenixUserId = "Server.WebSales.BrabenixUserId";
                public const string TaxId = "Server.WebSales.TaxId";
            }
            
            public class ShippingIntegration
            {
                /// <summary>
                /// Ten keys under a two-level path. Four are account keys (Username, Password,
                /// AccountNumber, AccessKey), and two blocks, BillTo and ShipFrom, each have Name,
                /// AttentionName and PhoneNumber keys.
                /// </summary>
                public class UPS
                {
                    public const string Username = "Server.ShippingIntegration.UPS.Username";
                    public const string Password = "Server.ShippingIntegration.UPS.Password";
                    public const string AccountNumber = "Server.ShippingIntegration.UPS.AccountNumber";
                    public const string AccessKey = "Server.ShippingIntegration.UPS.AccessKey";
                    public const string BillToName = "Server.ShippingIntegration.UPS.BillToName";
                    public const string BillToAttentionName = "Server.ShippingIntegration.UPS.BillToAttentionName";
                    public const string BillToPhoneNumber = "Server.ShippingIntegration.UPS.BillToPhoneNumber";
                    public const string ShipFromName = "Server.ShippingIntegration.UPS.ShipFromName";
                    public const string ShipFromAttentionName = "Server.ShippingIntegration.UPS.ShipFromAttentionName";
                    public const string ShipFromPhoneNumber = "Server.ShippingIntegration.UPS.ShipFromPhoneNumber";
                }
            }

            /// <summary>
            /// Token keys and enable keys are separate. BigCommerce and WooCommerce each have both
            /// an ApiToken key and an Enable key, while the Amazon and Shopify tokens have no
            /// Enable key beside them.
            /// </summary>
            public class RICSX
            {
                public const string ApiToken = "Server.RICSX.ApiToken";
                public const string GlobalProductCatalogApiToken = "Server.RICSX.GlobalProductCatalogApiToken";
                public const string SupplierAccessApiToken = "Server.RICSX.SupplierAccessApiToken";
                public const string AmazonIntegrationApiToken = "Server.RICSX.AmazonIntegrationApiToken";
                public const string ShopifyIntegrationApiToken = "Server.RICSX.ShopifyIntegrationApiToken";
                public const string BigCommerceIntegrationApiToken = "Server.RICSX.BigCommerceIntegrationApiToken";
                public const string EnableBigCommerceIntegration = "Server.RICSX.EnableBigCommerceIntegration";
                public const string WooCommerceIntegrationApiToken = "Server.RICSX.WooCommerceIntegrationApiToken";
                public const string EnableWooCommerceIntegration = "Server.RICSX.EnableWooCommerceIntegration";
                public const string EnablePageProductImporter = "Server.RICSX.EnablePageProductImporter";
                public const string DisableGPCIntegrationAtStoreOwners = "Server.RICSX.DisableGPCIntegrationAtStoreOwners";
            }

            public class Portal
            {
                /// <summary>
                /// This is a Server key, "Server.Portal.HomePageUrl", and it is separate from the
                /// root HelpUrl key.
                /// </summary>
                public const string HomePageUrl = "Server.Portal.HomePageUrl";
            }
        }

        /// <summary>
        /// From and To are the only keys under Support, and both begin "Support.Email.".
        /// </summary>
        public class Support
        {
            public class Email
            {
                public const string From = "Support.Email.From";
                public const string To = "Support.Email.To";
            }
        }

        public class Customer
        {
            public const string RequireBirthYear = "Customer.RequireBirthYear";
        }

        /// <summary>
        /// ChangeTime and ChangeTimeAdmin are separate keys. Client.RequirePasswordForTimeClock
        /// sits under Client, not in this group.
        /// </summary>
        public class TimeClock
        {
            public const string IsUsed = "TimeClock.IsUsed";
            public const string RoundQuarter = "TimeClock.RoundQuarter";
            public const string ChangeTime = "TimeClock.ChangeTime";
            public const string ChangeTimeAdmin = "TimeClock.ChangeTimeAdmin";
            public const string LookupCashierCode = "TimeClock.LookupCashierCode";
        }

        /// <summary>
        /// WaitInterval keys appear under Replication.Pull, Command, Status and PendingOrderCount.
        /// They are different keys because their parent segments differ, for example
        /// "Services.Command.WaitInterval" versus "Services.Status.WaitInterval".
        /// </summary>
        public class Services
        {
            public class Replication
            {
                public class Pull
                {
                    /// <summary>
                    /// RecordCount sits in Pull beside the WaitInterval class, so its four-segment
                    /// key is one segment shorter than the five interval keys.
                    /// </summary>
                    public const string RecordCount = "Services.Replication.Pull.RecordCount";

                    /// <summary>
                    /// Here WaitInterval is a class with five keys, while Command, Status and
                    /// PendingOrderCount each declare WaitInterval as a single constant. The path
                    /// Pull.WaitInterval names a type, not a string, so a caller has to pick one of
                    /// its five members.
                    /// </summary>
                    public class WaitInterval
                    {
                        public const string Data = "Services.Replication.Pull.WaitInterval.Data";
                        public const string NoData = "Services.Replication.Pull.WaitInterval.NoData";
                        public const string Snapshot = "Services.Replication.Pull.WaitInterval.Snapshot";
                        public const string ResetClient = "Services.Replication.Pull.WaitInterval.ResetClient";
                        /// <summary>
                        /// The underscore is part of the key,
                        /// "Services.Replication.Pull.WaitInterval.Snapshot_NoData", which is
                        /// separate from both the Snapshot and the NoData keys.
                        /// </summary>
                        public const string Snapshot_NoData = "Services.Replication.Pull.WaitInterval.Snapshot_NoData";
                    }
                }
            }

            public class Command
            {
                public const string WaitInterval = "Services.Command.WaitInterval";
                public const string BatchSize = "Services.Command.BatchSize";
            }

            public class Status
            {
                public const string WaitInterval = "Services.Status.WaitInterval";
                public const string MaxResponseSize = "Services.Status.MaxResponseSize";
            }

            public class PendingOrderCount
            {
                public const string WaitInterval = "Services.PendingOrderCount.WaitInterval";
            }

            /// <summary>
            /// This Client class is nested under Services and is not ConfigurationNames.Client; its
            /// keys begin "Services.Client.". Inside Version, the simple name Database means
            /// Version.Database, which hides the top-level ConfigurationNames.Database for code
            /// written there.
            /// </summary>
            public class Client
            {
                public class Version
                {
                    /// <summary>
                    /// Application and Database each hold a Minimum key and a Current key, giving
                    /// four version keys under Services.Client.Version.
                    /// </summary>
                    public class Application
                    {
                        public const string Minimum = "Services.Client.Version.Application.Minimum";
                        public const string Current = "Services.Client.Version.Application.Current";
                    }

                    public class Database
                    {
                        public const string Minimum = "Services.Client.Version.Database.Minimum";
                        public const string Current = "Services.Client.Version.Database.Current";
                    }
                }
            }
        }

        /// <summary>
        /// Client keys begin "Client.", but not all of them follow the class nesting. Several
        /// Receipt keys join two words into one segment, such as "Client.ReceiptPrinter", so a key
        /// cannot be rebuilt from the class path and has to come from the constant.
        /// </summary>
        public class Client
        {
            public const string CashDrawer = "Client.CashDrawer";
            public const string UpdateSystemTime = "Client.UpdateSystemTime";
            public const string ClearCurrentCashier = "Client.ClearCurrentCashier";
            public const string ClearCurrentSalesperson = "Client.ClearCurrentSalesperson";
            public const string PromptForManagerActions = "Client.PromptForManagerActions";
            /// <summary>
            /// Credit limit amounts are keyed under Server.AR.AllAccount. This flag has the
            /// "Client." prefix, and the different prefixes keep the keys apart.
            /// </summary>
            public const string EnforceCreditLimit = "Client.EnforceCreditLimit";
            public const string RequirePasswordForTimeClock = "Client.RequirePasswordForTimeClock";
            public const string ChooseSaleType = "Client.ChooseSaleType";
            public const string ShowSalespersonSummary = "Client.ShowSalespersonSummary";
            public const string RequireCloseBatch = "Client.RequireCloseBatch";
            public const string ApplyNegativePerks = "Client.ApplyNegativePerks";
            /// <summary>
            /// SetARPostTo is a Client key, distinct from
            /// Server.AR.AllAccount.PrintARPostToOnReceipt, although both carry ARPostTo in their
            /// names.
            /// </summary>
            public const string SetARPostTo = "Client.SetARPostTo";
            public const string RequirePromoCode = "Client.RequirePromoCode";
            public const string RequireCashierClockedIn = "Client.RequireCashierClockedIn";
            public const string ExactChangePrompt = "Client.ExactChangePrompt";
            public const string ShowLifetimePurchases = "Client.ShowLifetimePurchases";
            public const string AllowTicketHeaderDiscount = "Client.AllowTicketHeaderDiscount";
            public const string AllowedDiscountThreshold = "Client.AllowedDiscountThreshold";
            public const string RequireCustomerForSales = "Client.RequireCustomerForSales";
            public const string RequireClockOutBeforeCloseBatch = "Client.RequireClockOutBeforeCloseBatch";
            public const string IsEmailReceiptEnabled = "Client.IsEmailReceiptEnabled";
            public const string PromptForCustomerBouncedEmail = "Client.PromptForCustomerBouncedEmail";
            public const string UseGridSales = "Client.UseGridSales";
            public const string RoundCashTenders = "Client.RoundCashTenders";
            /// <summary>
            /// These two keys sit directly under Client, outside the PaymentCard.BrabenixPay group.
            /// Settings stored there are not found by these names.
            /// </summary>
            public const string BrabenixPayTransactionId = "Client.BrabenixPayTransactionId";
            public const string BrabenixPayVirtualTerminal = "Client.BrabenixPayVirtualTerminal";
            public const string AutoGenerateCustomerNumber = "Client.AutoGenerateCustomerNumber";

            /// <summary>
            /// Five Prompt keys under "Client.Authentication.". Client.PromptForManagerActions sits
            /// one level up and is separate from them.
            /// </summary>
            public class Authentication
            {
                public const string PromptForTicketActions = "Client.Authentication.PromptForTicketActions";
                public const string PromptForModifiedFields = "Client.Authentication.PromptForModifiedFields";
                public const string PromptForModifiedTaxes = "Client.Authentication.PromptForModifiedTaxes";
                public const string PromptForEmployeeSale = "Client.Authentication.PromptForEmployeeSale";
                public const string PromptForCashierChanged = "Client.Authentication.PromptForCashierChanged";
            }
            
            public class Feedback
            {
                public const string Enabled = "Client.Feedback.Enabled";
            }

            /// <summary>
            /// MaxSize, MaxWidth and MaxHeight are three separate keys, and their names give no
            /// unit.
            /// </summary>
            public class Image
            {
                public const string MaxSize = "Client.Image.MaxSize";
                public const string MaxWidth = "Client.Image.MaxWidth";
                public const string MaxHeight = "Client.Image.MaxHeight";
            }

            /// <summary>
            /// Every key in this class begins "Client.Pos.", with Pos cased unlike the class name
            /// POS.
            /// </summary>
            public class POS
            {
                /// <summary>
                /// The key uses IsQa with a lowercase a, giving "Client.Pos.IsQa". It is a
                /// different key from Server.IsQA, which is "Server.IsQA".
                /// </summary>
                public const string IsQa = "Client.Pos.IsQa";
                public const string Brabenix9PosWhatsNew = "Client.Pos.Brabenix9PosWhatsNew";
                public const string MPosWhatsNew = "Client.Pos.MPosWhatsNew";
                public const string WhatsNewNotificationDate = "Client.Pos.WhatsNewNotificationDate";
                public const string DeleteFilesFromRegularLogFolder = "Client.Pos.DeleteFilesFromRegularLogFolder";
            }

            /// <summary>
            /// The first five constants use keys with Receipt joined to the next word, such as
            /// "Client.ReceiptCopies". The rest use "Client.Receipt." with a dot, yet both forms
            /// are declared in this one class.
            /// </summary>
            public class Receipt
            {
                public const string Printer = "Client.ReceiptPrinter";
                public const string Copies = "Client.ReceiptCopies";
                public const string PriceBreakdown = "Client.ReceiptPriceBreakdown";
                public const string PrinterType = "Client.ReceiptPrinterType";
                public const string PrintUnitPrice = "Client.ReceiptPrintUnitPrice";
                public const string PrintVoidedTickets = "Client.Receipt.PrintVoidedTickets";
                /// <summary>
                /// This key, "Client.Receipt.Email", is different from the flag
                /// Client.IsEmailReceiptEnabled one level up.
                /// </summary>
                public const string Email = "Client.Receipt.Email";
                public const string PrintSalespersonName = "Client.Receipt.PrintSalespersonName";
                public const string SalespersonNameFormat = "Client.Receipt.SalespersonNameFormat";
                public const string Lines = "Client.Receipt.Lines";

                public class Header
                {
                    /// <summary>
                    /// Text maps to "Client.ReceiptHeader" with no last segment of its own. That
                    /// string is the prefix of the Bold and UseLogo keys.
                    /// </summary>
                    public const string Text = "Client.ReceiptHeader";
                    public const string Bold = "Client.ReceiptHeader.Bold";
                    public const string UseLogo = "Client.ReceiptHeader.UseLogo";
                }

                /// <summary>
                /// Text, Bold and ShowDiscountText use the joined "Client.ReceiptFooter" form.
                /// ShowGiftText and the keys after it use "Client.Receipt.Footer.", which is also
                /// the prefix of the TransactionText and TenderText keys.
                /// </summary>
                public class Footer
                {
                    public const string Text = "Client.ReceiptFooter";
                    public const string Bold = "Client.ReceiptFooter.Bold";
                    public const string ShowDiscountText = "Client.ReceiptFooter.ShowDiscountText";
                    public const string ShowGiftText = "Client.Receipt.Footer.ShowGiftText";
                    public const string ShowChargeBalance = "Client.Receipt.Footer.ShowChargeBalance";
                    public const string ShowThirdPartyLoyaltyText = "Client.Receipt.Footer.ShowThirdPartyLoyaltyText";
                    public const string ShowThirdPartyLoyaltyFailedText = "Client.Receipt.Footer.ShowThirdPartyLoyaltyFailedText";

                    /// <summary>
                    /// Fourteen transaction kinds, each with its own footer text key.
                    /// ExcludeTransaction uses the same names except Return, and
                    /// NumberReceiptsByTransaction uses the singular EmployeeSale and adds
                    /// RegularSale.
                    /// </summary>
                    public class TransactionText
                    {
                        public const string EmployeeSales = "Client.Receipt.Footer.TransactionText.EmployeeSales";
                        public const string ChargePayment = "Client.Receipt.Footer.TransactionText.ChargePayment";
                        public const string GiftCardInternal = "Client.Receipt.Footer.TransactionText.GiftCardInternal";
                        public const string GiftCardExternal = "Client.Receipt.Footer.TransactionText.GiftCardExternal";
                        public const string LayawaySale = "Client.Receipt.Footer.TransactionText.LayawaySale";
                        public const string LayawayPayment = "Client.Receipt.Footer.TransactionText.LayawayPayment";
                        public const string LayawayCancel = "Client.Receipt.Footer.TransactionText.LayawayCancel";
                        public const string LayawayPickup = "Client.Receipt.Footer.TransactionText.LayawayPickup";
                        public const string SpecialOrderDeposit = "Client.Receipt.Footer.TransactionText.SpecialOrderDeposit";
                        public const string SpecialOrderPayment = "Client.Receipt.Footer.TransactionText.SpecialOrderPayment";
                        public const string SpecialOrderCancel = "Client.Receipt.Footer.TransactionText.SpecialOrderCancel";
                        public const string SpecialOrderPickup = "Client.Receipt.Footer.TransactionText.SpecialOrderPickup";
                        public const string Coupon = "Client.Receipt.Footer.TransactionText.Coupon";
                        public const string Return = "Client.Receipt.Footer.TransactionText.Return";
                    }

                    /// <summary>
                    /// Fourteen tender kinds. NumberReceiptsByTender lists the same fourteen names,
                    /// so a tender's footer text key and its receipt count key are reached by the
                    /// same member name in the two classes.
                    /// </summary>
                    public class TenderText
                    {
                        public const string AmericanExpress = "Client.Receipt.Footer.TenderText.AmericanExpress";
                        public const string Cash = "Client.Receipt.Footer.TenderText.Cash";
                        public const string Charity = "Client.Receipt.Footer.TenderText.Charity";
                        public const string Check = "Client.Receipt.Footer.TenderText.Check";
                        public const string DebitCard = "Client.Receipt.Footer.TenderText.DebitCard";
                        public const string Discover = "Client.Receipt.Footer.TenderText.Discover";
                        public const string GiftCardExternal = "Client.Receipt.Footer.TenderText.GiftCardExternal";
                        public const string GiftCardInternal = "Client.Receipt.Footer.TenderText.GiftCardInternal";
                        public const string HouseCharge = "Client.Receipt.Footer.TenderText.HouseCharge";
                        public const string Insurance = "Client.Receipt.Footer.TenderText.Insurance";
                        public const string Mastercard = "Client.Receipt.Footer.TenderText.Mastercard";
                        public const string Other = "Client.Receipt.Footer.TenderText.Other";
                        public const string StoreCredit = "Client.Receipt.Footer.TenderText.StoreCredit";
                        public const string Visa = "Client.Receipt.Footer.TenderText.Visa";
                    }
                }

                public class Format
                {
                    /// <summary>
                    /// Format keys use the joined "Client.ReceiptFormat." form, and Columns and
                    /// ShowPrices are its only two keys.
                    /// </summary>
                    public const string Columns = "Client.ReceiptFormat.Columns";
                    public const string ShowPrices = "Client.ReceiptFormat.ShowPrices";
                }

                /// <summary>
                /// Twelve of these keys begin "Client.Receipt.NumberReceiptsByTender.". StoreCredit
                /// and Visa begin "Client.Footer.NumberReceiptsByTender." instead, so a key rebuilt
                /// from the class path would not match those two.
                /// </summary>
                public class NumberReceiptsByTender
                {
                    public const string AmericanExpress = "Client.Receipt.NumberReceiptsByTender.AmericanExpress";
                    public const string Cash = "Client.Receipt.NumberReceiptsByTender.Cash";
                    public const string Charity = "Client.Receipt.NumberReceiptsByTender.Charity";
                    public const string Check = "Client.Receipt.NumberReceiptsByTender.Check";
                    public const string DebitCard = "Client.Receipt.NumberReceiptsByTender.DebitCard";
                    public const string Discover = "Client.Receipt.NumberReceiptsByTender.Discover";
                    public const string GiftCardExternal = "Client.Receipt.NumberReceiptsByTender.GiftCardExternal";
                    public const string GiftCardInternal = "Client.Receipt.NumberReceiptsByTender.GiftCardInternal";
                    public const string HouseCharge = "Client.Receipt.NumberReceiptsByTender.HouseCharge";
                    public const string Insurance = "Client.Receipt.NumberReceiptsByTender.Insurance";
                    public const string Mastercard = "Client.Receipt.NumberReceiptsByTender.Mastercard";
                    public const string Other = "Client.Receipt.NumberReceiptsByTender.Other";
                    public const string StoreCredit = "Client.Footer.NumberReceiptsByTender.StoreCredit";
                    public const string Visa = "Client.Footer.NumberReceiptsByTender.Visa";
                }
                /// <summary>
                /// Fifteen keys, all beginning "Client.Receipt.NumberReceiptsByTransaction.".
                /// RegularSale has no counterpart in TransactionText or ExcludeTransaction.
                /// </summary>
                public class NumberReceiptsByTransaction
                {
                    public const string RegularSale = "Client.Receipt.NumberReceiptsByTransaction.RegularSale";
                    public const string EmployeeSale = "Client.Receipt.NumberReceiptsByTransaction.EmployeeSale";
                    public const string Return = "Client.Receipt.NumberReceiptsByTransaction.Return";
                    public const string Coupon = "Client.Receipt.NumberReceiptsByTransaction.Coupon";
                    public const string GiftCardInternal = "Client.Receipt.NumberReceiptsByTransaction.GiftCardInternal";
                    public const string GiftCardExternal = "Client.Receipt.NumberReceiptsByTransaction.GiftCardExternal";
                    public const string ChargePayment = "Client.Receipt.NumberReceiptsByTransaction.ChargePayment";
                    public const string LayawaySale = "Client.Receipt.NumberReceiptsByTransaction.LayawaySale";
                    public const string LayawayPayment = "Client.Receipt.NumberReceiptsByTransaction.LayawayPayment";
                    public const string LayawayPickup = "Client.Receipt.NumberReceiptsByTransaction.LayawayPickup";
                    public const string LayawayCancel = "Client.Receipt.NumberReceiptsByTransaction.LayawayCancel";
                    public const string SpecialOrderDeposit = "Client.Receipt.NumberReceiptsByTransaction.SpecialOrderDeposit";
                    public const string SpecialOrderPayment = "Client.Receipt.NumberReceiptsByTransaction.SpecialOrderPayment";
                    public const string SpecialOrderPickup = "Client.Receipt.NumberReceiptsByTransaction.SpecialOrderPickup";
                    public const string SpecialOrderCancel = "Client.Receipt.NumberReceiptsByTransaction.SpecialOrderCancel";
                }
            }

            /// <summary>
            /// LabelPrinter, "Client.Labels.LabelPrinter", is distinct from
            /// Server.StockLabels.PrinterName, whose key begins "Server.StockLabels.".
            /// </summary>
            public class Labels
            {
                public const string LabelPrinter = "Client.Labels.LabelPrinter";
                public const string CustomEntry = "Client.Labels.CustomEntry";
            }

            /// <summary>
            /// MaxChange and MaxTender each pair an Amount key with a Warning key. The four keys
            /// are distinct because their class segments differ.
            /// </summary>
            public class MaxChange
            {
                public const string Amount = "Client.MaxChange.Amount";
                public const string Warning = "Client.MaxChange.Warning";
            }

            public class MaxTender
            {
                public const string Amount = "Client.MaxTender.Amount";
                public const string Warning = "Client.MaxTender.Warning";
            }

            /// <summary>
            /// Layaway and SpecialOrder each hold one Percentage key. The class segment keeps
            /// "Client.Layaway.Percentage" apart from "Client.SpecialOrder.Percentage".
            /// </summary>
            public class Layaway
            {
                public const string Percentage = "Client.Layaway.Percentage";
            }

            public class SpecialOrder
            {
                public const string Percentage = "Client.SpecialOrder.Percentage";
            }

            public class Installer
            {
                /// <summary>
                /// Inside Installer, the simple name Uri means this nested class rather than
                /// System.Uri, so code written there that needs the framework type has to qualify
                /// it.
                /// </summary>
                public class Uri
                {
                    /// <summary>
                    /// The identifiers are lowercase x86 and x64 so they match the final key
                    /// segment exactly. BRABENIXLink.Installer.Uri below lists the same pair in the
                    /// opposite order. Order has no effect, since each is a separate const.
                    /// </summary>
                    public const string x86 = "Client.Installer.Uri.x86";
                    public const string x64 = "Client.Installer.Uri.x64";
                }
            }

            /// <summary>
            /// Thirteen keys under "Client.ExcludeTransaction.", matching TransactionText member
            /// for member except Return.
            /// </summary>
            public class ExcludeTransaction
            {
                public const string EmployeeSales = "Client.ExcludeTransaction.EmployeeSales";
                public const string ChargePayment = "Client.ExcludeTransaction.ChargePayment";
                public const string GiftCardInternal = "Client.ExcludeTransaction.GiftCardInternal";
                public const string GiftCardExternal = "Client.ExcludeTransaction.GiftCardExternal";
                public const string LayawaySale = "Client.ExcludeTransaction.LayawaySale";
                public const string LayawayPayment = "Client.ExcludeTransaction.LayawayPayment";
                public const string LayawayCancel = "Client.ExcludeTransaction.LayawayCancel";
                public const string LayawayPickup = "Client.ExcludeTransaction.LayawayPickup";
                public const string SpecialOrderDeposit = "Client.ExcludeTransaction.SpecialOrderDeposit";
                public const string SpecialOrderPayment = "Client.ExcludeTransaction.SpecialOrderPayment";
                public const string SpecialOrderCancel = "Client.ExcludeTransaction.SpecialOrderCancel";
                public const string SpecialOrderPickup = "Client.ExcludeTransaction.SpecialOrderPickup";
                public const string Coupon = "Client.ExcludeTransaction.Coupon";
            }

            /// <summary>
            /// Eight keys sit directly in PaymentCard, and four nested classes, BrabenixPay,
            /// XCharge, Shift4 and TaldeTo, add a segment each. Gateway is a key of its own, and
            /// nothing here ties its value to one of the nested groups.
            /// </summary>
            public class PaymentCard
            {
                public const string Gateway = "Client.PaymentCard.Gateway";
                /// <summary>
                /// This key is separate from GiftCardProcessor.AllowAcceptWithoutProcessing, whose
                /// key begins "Client.GiftCardProcessor.".
                /// </summary>
                public const string AllowAcceptWithoutProcessing = "Client.PaymentCard.AllowAcceptWithoutProcessing";
                public const string PINIncludesMSR = "Client.PaymentCard.PINIncludesMSR";
                public const string ForceMerchantReceipt = "Client.PaymentCard.ForceMerchantReceipt";
                public const string CutMerchantReceipt = "Client.PaymentCard.CutMerchantReceipt";
                public const string ThresholdInvalidAvs = "Client.PaymentCard.ThresholdInvalidAvs";
                public const string ThresholdInvalidCsc = "Client.PaymentCard.ThresholdInvalidCsc";
                public const string IsTechSupport = "Client.PaymentCard.IsTechSupport";

                /// <summary>
                /// Twenty keys, all beginning "Client.PaymentCard.BrabenixPay.". MerchantId and
                /// HsaFsaMerchantId are separate keys, and the selected terminal has two keys, one
                /// for its id and one for its name.
                /// </summary>
                public class BrabenixPay
                {
                    public const string Endpoint = "Client.PaymentCard.BrabenixPay.Endpoint";
                    public const string UserName = "Client.PaymentCard.BrabenixPay.UserName";
                    public const string Password = "Client.PaymentCard.BrabenixPay.Password";
                    public const string MerchantTrackEndpoint = "Client.PaymentCard.BrabenixPay.MerchantTrackEndpoint";
                    public const string MerchantId = "Client.PaymentCard.BrabenixPay.MerchantId";
                    public const string HsaFsaMerchantId = "Client.PaymentCard.BrabenixPay.HsaFsaMerchantId";
                    public const string SelectedTerminalId = "Client.PaymentCard.BrabenixPay.SelectedTerminalId";
                    public const string SelectedTerminalName = "Client.PaymentCard.BrabenixPay.SelectedTerminalName";
                    public const string SignatureThresholdAmount = "Client.PaymentCard.BrabenixPay.SignatureThresholdAmount";
                    public const string DisableManualEntry = "Client.PaymentCard.BrabenixPay.DisableManualEntry";
                    public const string DisableDuplicateDetection = "Client.PaymentCard.BrabenixPay.DisableDuplicateDetection";
                    public const string DisableDebit = "Client.PaymentCard.BrabenixPay.DisableDebit";
                    public const string PartialAuthorization = "Client.PaymentCard.BrabenixPay.PartialAuthorization";
                    /// <summary>
                    /// The store-and-forward keys are this flag, two maximums (per transaction and
                    /// per outage), an API key and an error codes key. Each is read through its own
                    /// constant.
                    /// </summary>
                    public const string EnableStoreAndForward = "Client.PaymentCard.BrabenixPay.EnableStoreAndForward";
                    public const string StoreAndForwardPerTransactionMax = "Client.PaymentCard.BrabenixPay.StoreAndForwardPerTransactionMax";
                    public const string StoreAndForwardPerOutageMax = "Client.PaymentCard.BrabenixPay.StoreAndForwardPerOutageMax";
                    public const string StoreAndForwardApiKey = "Client.PaymentCard.BrabenixPay.StoreAndForwardApiKey";
                    public const string StoreAndForwardErrorCodes = "Client.PaymentCard.BrabenixPay.StoreAndForwardErrorCodes";
                    public const string BatchStartTime = "Client.PaymentCard.BrabenixPay.BatchStartTime";
                    public const string FundingReportDateRange = "Client.PaymentCard.BrabenixPay.FundingReportDateRange";
                }

                /// <summary>
                /// AllowCheckVerify maps to a key ending in AllowCheckVerification. Userid has a
                /// lowercase i in both the constant name and the key.
                /// </summary>
                public class XCharge
                {
                    public const string EXEFilePath = "Client.PaymentCard.XCharge.EXEFilePath";
                    public const string Userid = "Client.PaymentCard.XCharge.Userid";
                    public const string Password = "Client.PaymentCard.XCharge.Password";
                    public const string AllowDebit = "Client.PaymentCard.XCharge.AllowDebit";
                    public const string AllowCashBack = "Client.PaymentCard.XCharge.AllowCashBack";
                    public const string AllowCheckVerify = "Client.PaymentCard.XCharge.AllowCheckVerification";
                    public const string OutputPath = "Client.PaymentCard.XCharge.OutputPath";
                }

                /// <summary>
                /// Ten of these fifteen keys have the UTG prefix in their last segment. The retry
                /// count and the retry interval are separate keys, as are the request timeout and
                /// the port number.
                /// </summary>
                public class Shift4
                {
                    public const string AllowElectronicSignature = "Client.PaymentCard.Shift4.AllowElectronicSignature";
                    public const string SwipeAhead = "Client.PaymentCard.Shift4.SwipeAhead";
                    public const string DisplayLineItems = "Client.PaymentCard.Shift4.DisplayLineItems";
                    public const string MerchantAccountNumber = "Client.PaymentCard.Shift4.MerchantAccountNumber";
                    public const string UTGIPAddress = "Client.PaymentCard.Shift4.UTGIPAddress";
                    public const string UTGPortNumber = "Client.PaymentCard.Shift4.UTGPortNumber";
                    public const string UTGRequestTimeout = "Client.PaymentCard.Shift4.UTGRequestTimeout";
                    public const string UTGRetries = "Client.PaymentCard.Shift4.UTGRetries";
                    public const string UTGRetryInterval = "Client.PaymentCard.Shift4.UTGRetryInterval";
                    public const string UTGApiSerial = "Client.PaymentCard.Shift4.UTGApiSerial";
                    public const string UTGApiPassword = "Client.PaymentCard.Shift4.UTGApiPassword";
                    public const string UTGApiVersion = "Client.PaymentCard.Shift4.UTGApiVersion";
                    public const string UTGAccessToken = "Client.PaymentCard.Shift4.UTGAccessToken";
                    public const string UTGStaticClientGuid = "Client.PaymentCard.Shift4.UTGStaticClientGuid";
                    public const string VerboseTransactionLogging = "Client.PaymentCard.Shift4.VerboseTransactionLogging";
                }

                /// <summary>
                /// PinDebit maps to a key ending in PINDebit in capitals; the other nine keys end
                /// with their constant names.
                /// </summary>
                public class TaldeTo
                {
                    public const string Username = "Client.PaymentCard.TaldeTo.Username";
                    public const string Password = "Client.PaymentCard.TaldeTo.Password";
                    public const string ClientId = "Client.PaymentCard.TaldeTo.ClientId";
                    public const string Key = "Client.PaymentCard.TaldeTo.Key";
                    public const string SiteId = "Client.PaymentCard.TaldeTo.SiteId";
                    public const string PriceId = "Client.PaymentCard.TaldeTo.PriceId";
                    public const string EmvEnabled = "Client.PaymentCard.TaldeTo.EmvEnabled";
                    public const string Signature = "Client.PaymentCard.TaldeTo.Signature";
                    public const string ApplicationName = "Client.PaymentCard.TaldeTo.ApplicationName";
                    public const string PinDebit = "Client.PaymentCard.TaldeTo.PINDebit";
                }
            }

            /// <summary>
            /// Eleven keys under "Client.PoleDisplay.". COMPort and BaudRate are separate keys, as
            /// are the two greeting lines Greeting1 and Greeting2.
            /// </summary>
            public class PoleDisplay
            {
                public const string Greeting1 = "Client.PoleDisplay.Greeting1";
                public const string Greeting2 = "Client.PoleDisplay.Greeting2";
                public const string COMPort = "Client.PoleDisplay.COMPort";
                public const string PriceText = "Client.PoleDisplay.PriceText";
                public const string TotalText = "Client.PoleDisplay.TotalText";
                public const string ChangeText = "Client.PoleDisplay.ChangeText";
                public const string BaudRate = "Client.PoleDisplay.BaudRate";
                public const string PoleWidth = "Client.PoleDisplay.PoleWidth";
                public const string Brightness = "Client.PoleDisplay.Brightness";
                public const string PassThrough = "Client.PoleDisplay.PassThrough";
                public const string PoleDisplayType = "Client.PoleDisplay.PoleDisplayType";
            }

            /// <summary>
            /// StartDate and EndDate are two separate keys, so a discount window is read through
            /// two names; DiscountPercent and DiscountFromType are keys of their own.
            /// </summary>
            public class StoreDiscounts
            {
                public const string DiscountPercent = "Client.StoreDiscounts.DiscountPercent";
                public const string StartDate = "Client.StoreDiscounts.StartDate";
                public const string EndDate = "Client.StoreDiscounts.EndDate";
                public const string DiscountFromType = "Client.StoreDiscounts.DiscountFromType";
            }

            /// <summary>
            /// Twelve keys under "Client.GiftCardProcessor.". The integration and initiator
            /// credentials are separate pairs: IntegrationUserName with IntegrationPassword, and
            /// InitiatorId with InitiatorPassword.
            /// </summary>
            public class GiftCardProcessor
            {
                public const string Processor = "Client.GiftCardProcessor.Processor";
                public const string ValueCode = "Client.GiftCardProcessor.ValueCode";
                public const string IntegrationUserName = "Client.GiftCardProcessor.IntegrationUserName";
                public const string IntegrationPassword = "Client.GiftCardProcessor.IntegrationPassword";
                public const string ClientId = "Client.GiftCardProcessor.ClientId";
                public const string LocationId = "Client.GiftCardProcessor.LocationId";
                public const string InitiatorId = "Client.GiftCardProcessor.InitiatorId";
                public const string InitiatorPassword = "Client.GiftCardProcessor.InitiatorPassword";
                public const string TerminalId = "Client.GiftCardProcessor.TerminalId";
                public const string AllowAcceptWithoutProcessing = "Client.GiftCardProcessor.AllowAcceptWithoutProcessing";
                public const string TransactionURL = "Client.GiftCardProcessor.TransactionURL";
                /// <summary>
                /// This key and PartialAuthorization under PaymentCard.BrabenixPay are different
                /// keys with different last segments.
                /// </summary>
                public const string AllowPartialAuthorization = "Client.GiftCardProcessor.AllowPartialAuthorization";
            }

            /// <summary>
            /// This class is nested under Client and is separate from the top-level
            /// ThirdPartyLoyalty class. These three timeout keys begin "Client.ThirdPartyLoyalty.",
            /// while the provider keys below begin "ThirdPartyLoyalty.".
            /// </summary>
            public class ThirdPartyLoyalty
            {
                public const string GetCustomerTimeout = "Client.ThirdPartyLoyalty.GetCustomerTimeout";
                public const string GetEstimatedPointsTimeout = "Client.ThirdPartyLoyalty.GetEstimatedPointsTimeout";
                public const string GetEventsForReturnTimeout = "Client.ThirdPartyLoyalty.GetEventsForReturnTimeout";
            }

            public class BRABENIXLink
            {
                /// <summary>
                /// Version sits beside the nested Installer class. Its key is
                /// Client.BRABENIXLink.Version, distinct from Services.Client.Version.
                /// </summary>
                public const string Version = "Client.BRABENIXLink.Version";
                /// <summary>
                /// Inside BRABENIXLink, the simple name Installer means this nested class rather
                /// than Client.Installer, so the two Uri pairs are reached by different paths and
                /// have different keys.
                /// </summary>
                public class Installer
                {
                    public class Uri
                    {
                        public const string x64 = "Client.BRABENIXLink.Installer.Uri.x64";
                        public const string x86 = "Client.BRABENIXLink.Installer.Uri.x86";
                    }
                }
            }
        }

        /// <summary>
        /// Six keys with a top-level "FrequentBuyer." prefix and no Server or Client segment.
        /// </summary>
        public class FrequentBuyer
        {
            public const string IsEnabled = "FrequentBuyer.IsEnabled";
            /// <summary>
            /// This key, "FrequentBuyer.AutoEnroll", is separate from
            /// Server.AR.AllAccount.AutoEnrollHouseCharge.
            /// </summary>
            public const string AutoEnroll = "FrequentBuyer.AutoEnroll";
            public const string AllowNegative = "FrequentBuyer.AllowNegative";
            public const string AllowMultipleRewards = "FrequentBuyer.AllowMultipleRewards";
            public const string PromptForRewards = "FrequentBuyer.PromptForRewards";
            public const string SumDollarBasedRewards = "FrequentBuyer.SumDollarBasedRewards";
        }

        /// <summary>
        /// Provider, DisplayName and UseStealthRewards sit at the group level. NbLoyalty adds a
        /// segment for its token, its channel, eight endpoint keys and the enroll flag.
        /// </summary>
        public class ThirdPartyLoyalty
        {
            public const string Provider = "ThirdPartyLoyalty.Provider";
            public const string DisplayName = "ThirdPartyLoyalty.DisplayName";
            public const string UseStealthRewards = "ThirdPartyLoyalty.UseStealthRewards";

            public class NbLoyalty
            {
                public const string Token = "ThirdPartyLoyalty.NbLoyalty.Token";
                public const string Channel = "ThirdPartyLoyalty.NbLoyalty.Channel";
                public const string EnrollEndpoint = "ThirdPartyLoyalty.NbLoyalty.EnrollEndpoint";
                public const string GetCustomerEndpoint = "ThirdPartyLoyalty.NbLoyalty.GetCustomerEndpoint";
                public const string GetEventsForReturnEndpoint = "ThirdPartyLoyalty.NbLoyalty.GetEventsForReturnEndpoint";
                public const string GetPointValueEndpoint = "ThirdPartyLoyalty.NbLoyalty.GetPointValueEndpoint";
                public const string RecordPurchaseEndpoint = "ThirdPartyLoyalty.NbLoyalty.RecordPurchaseEndpoint";
                public const string RecordReturnEndpoint = "ThirdPartyLoyalty.NbLoyalty.RecordReturnEndpoint";
                public const string RedeemPointsEndpoint = "ThirdPartyLoyalty.NbLoyalty.RedeemPointsEndpoint";
                public const string UpdateCouponStatusEndpoint = "ThirdPartyLoyalty.NbLoyalty.UpdateCouponStatusEndpoint";
                public const string IsEnrollEnabled = "ThirdPartyLoyalty.NbLoyalty.IsEnrollEnabled";
            }
        }

        /// <summary>
        /// Five keys with a top-level "Transfer." prefix. InTransit and TransitDays are separate
        /// keys.
        /// </summary>
        public class Transfer
        {
            public const string InTransit = "Transfer.InTransit";
            public const string TransitDays = "Transfer.TransitDays";
            public const string FinalizeIsEnabled = "Transfer.FinalizeIsEnabled";
            public const string PrintPickTicketOnShip = "Transfer.PrintPickTicketOnShip";
            public const string AutoAndBalancingOnlyFinalized = "Transfer.AutoAndBalancingOnlyFinalized";
        }

        /// <summary>
        /// Declared at the top level, but its key begins "Server.ManualTransfer.", and the constant
        /// LogVerboseManualTransfer maps to the shorter last segment LogVerbose.
        /// </summary>
        public class ManualTransfer
        {
            public const string LogVerboseManualTransfer = "Server.ManualTransfer.LogVerbose";
        }
    
        /// <summary>
        /// Five keys, one for each of Customer, GiftCard, Product, Identifier and Color, all
        /// beginning "SaveAtLevel.".
        /// </summary>
        public class SaveAtLevel
        {
            public const string Customer = "SaveAtLevel.Customer";
            public const string GiftCard = "SaveAtLevel.GiftCard";
            public const string Product = "SaveAtLevel.Product";
            public const string Identifier = "SaveAtLevel.Identifier";
            public const string Color = "SaveAtLevel.Color";
        }

        /// <summary>
        /// Three keys begin "Security.", while EnableRestrictedAccess begins "Server.Security.".
        /// All four are reached through ConfigurationNames.Security.
        /// </summary>
        public class Security
        {
            public const string PasswordPolicyLevel = "Security.PasswordPolicyLevel";
            public const string PasswordExpiration = "Security.PasswordExpiration";
            public const string MaxPasswordFailureCount = "Security.MaxPasswordFailureCount";
            public const string EnableRestrictedAccess = "Server.Security.EnableRestrictedAccess";
        }
        /// <summary>
        /// Its one key begins "EDI.", with no Server prefix.
        /// </summary>
        public class EDI
        {
            public const string ChangeCostOnPOs = "EDI.ChangeCostOnPOs";
        }

        /// <summary>
        /// Return here is a class nested in WebOrder, separate from the Return constants in the
        /// receipt and count classes. Its one key is "WebOrder.Return.InventoryOrganizationId".
        /// </summary>
        public class WebOrder
        {
            public class Return
            {
                public const string InventoryOrganizationId = "WebOrder.Return.InventoryOrganizationId";
            }
        }
    }
}
