/*
 * Holds the report names used across the reporting code as string constants, each equal to its own
 * identifier through nameof except SkuFile, whose value is "SKUFile". Some constants carry an
 * UnresolvedRdl attribute whose argument is another constant of this class, tying a variant name
 * such as BestSellers_SKU to a base name such as BestSellers. Being const, the values can serve as
 * attribute arguments and are compiled into any code that uses them. Renaming a constant also
 * changes the string it holds, so a string saved under the old name will no longer equal the
 * constant.
 */
namespace Zenlelix.Common.Reporting
{
    /// <summary>
    /// Only const string fields are declared, so the class holds no state and every value is fixed
    /// at compile time; an assembly built against an earlier value keeps that value until it is
    /// rebuilt.
    /// </summary>
    public class RdlNames
    {
        /// <summary>
        /// Each nameof line makes the value the identifier itself, so ActiveProductModels holds
        /// "ActiveProductModels"; changing the spelling or letter case of a name changes the string
        /// that any comparison against it will see.
        /// </summary>
        public const string ActiveProductModels = nameof(ActiveProductModels);
        public const string AddOn = nameof(AddOn);
        public const string ARActivitySummary = nameof(ARActivitySummary);
        public const string ARAgedTrialBalance = nameof(ARAgedTrialBalance);
        public const string ARDetail = nameof(ARDetail);
        public const string ARStatement = nameof(ARStatement);
        public const string ASNCartonReceipts = nameof(ASNCartonReceipts);
        public const string AutoTransfers = nameof(AutoTransfers);
        public const string BalancingTransfers = nameof(BalancingTransfers);
        public const string BalancingTransfersList = nameof(BalancingTransfersList);
        public const string BatchDiscrepancy = nameof(BatchDiscrepancy);
        /// <summary>
        /// BestSellers is the base for the twenty tagged variants that follow; each of their
        /// attributes passes this constant, so the attribute argument is "BestSellers".
        /// </summary>
        public const string BestSellers = nameof(BestSellers);
        /// <summary>
        /// Variant names join grouping terms with underscores, such as Supplier_Class or
        /// SKUbyClass_Supplier; the attribute points each one back at BestSellers, while the
        /// variant's own value stays its full identifier, here "BestSellers_Stores".
        /// </summary>
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_Stores = nameof(BestSellers_Stores);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_Supplier = nameof(BestSellers_Supplier);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_Supplier_Class = nameof(BestSellers_Supplier_Class);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_Supplier_CustomEntry = nameof(BestSellers_Supplier_CustomEntry);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_Class = nameof(BestSellers_Class);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_Class_Supplier = nameof(BestSellers_Class_Supplier);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_Class_CustomEntry = nameof(BestSellers_Class_CustomEntry);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_CustomEntry = nameof(BestSellers_CustomEntry);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_CustomEntry_Supplier = nameof(BestSellers_CustomEntry_Supplier);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_CustomEntry_Class = nameof(BestSellers_CustomEntry_Class);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKU = nameof(BestSellers_SKU);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKU_Supplier = nameof(BestSellers_SKU_Supplier);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKU_Class = nameof(BestSellers_SKU_Class);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKU_CustomEntry = nameof(BestSellers_SKU_CustomEntry);
        /// <summary>
        /// The SKUby names give six combinations: SKUbySupplier, SKUbyClass and SKUbyCustomEntry,
        /// each paired with one of the other two terms after the underscore.
        /// </summary>
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKUbySupplier_Class = nameof(BestSellers_SKUbySupplier_Class);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKUbySupplier_CustomEntry = nameof(BestSellers_SKUbySupplier_CustomEntry);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKUbyClass_Supplier = nameof(BestSellers_SKUbyClass_Supplier);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKUbyClass_CustomEntry = nameof(BestSellers_SKUbyClass_CustomEntry);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKUbyCustomEntry_Supplier = nameof(BestSellers_SKUbyCustomEntry_Supplier);
        [UnresolvedRdl(BestSellers)]
        public const string BestSellers_SKUbyCustomEntry_Class = nameof(BestSellers_SKUbyCustomEntry_Class);
        /// <summary>
        /// BestSellersExpress is a base separate from BestSellers: its variant on the next line
        /// names this constant in its attribute, not BestSellers, even though both strings start
        /// with "BestSellers".
        /// </summary>
        public const string BestSellersExpress = nameof(BestSellersExpress);
        /// <summary>
        /// The attribute passes "BestSellersExpress", so removing the _SKU suffix from this
        /// variant's string gives exactly its base.
        /// </summary>
        [UnresolvedRdl(BestSellersExpress)]
        public const string BestSellersExpress_SKU = nameof(BestSellersExpress_SKU);
        public const string BUCSInventoryQuantities = nameof(BUCSInventoryQuantities);
        public const string BUCSProducts = nameof(BUCSProducts);
        public const string BUCSProductSales = nameof(BUCSProductSales);
        public const string CasePack = nameof(CasePack);
        public const string CashierTicketCount = nameof(CashierTicketCount);
        /// <summary>
        /// The only variant tagged with this name is _OtherDetail on the next line, and its
        /// attribute argument is this full string ending in _SkuDetail, not a shorter prefix.
        /// </summary>
        public const string CatalogSubscriptionBestSellersExpress_SkuDetail = nameof(CatalogSubscriptionBestSellersExpress_SkuDetail);
        /// <summary>
        /// Because the base here itself ends in a suffix, a variant's base is not always the part
        /// of its name before the first underscore; that part would be
        /// CatalogSubscriptionBestSellersExpress, which is not a constant of this class.
        /// </summary>
        [UnresolvedRdl(CatalogSubscriptionBestSellersExpress_SkuDetail)]
        public const string CatalogSubscriptionBestSellersExpress_OtherDetail = nameof(CatalogSubscriptionBestSellersExpress_OtherDetail);
        public const string CatalogSubscriptionSalesByStoreComparison = nameof(CatalogSubscriptionSalesByStoreComparison);
        public const string ChangeSupplier_Preview = nameof(ChangeSupplier_Preview);
        public const string ClassFile = nameof(ClassFile);
        public const string ConsolidatedPickList = nameof(ConsolidatedPickList);
        public const string CopyModelReport = nameof(CopyModelReport);
        public const string CreditCardProcessingReconciliation = nameof(CreditCardProcessingReconciliation);
        public const string BrabenixPayFundingReport = nameof(BrabenixPayFundingReport);
        public const string CustomEntryFile = nameof(CustomEntryFile);
        public const string CustomerAnalysis = nameof(CustomerAnalysis);
        public const string CustomerChildrenBirthdayMailingList = nameof(CustomerChildrenBirthdayMailingList);
        public const string CustomerFamilyList = nameof(CustomerFamilyList);
        public const string CustomerLayaways = nameof(CustomerLayaways);
        public const string CustomerMailingLabelsPreview = nameof(CustomerMailingLabelsPreview);
        public const string CustomerMailingList = nameof(CustomerMailingList);
        public const string CustomerMailingListRelationship = nameof(CustomerMailingListRelationship);
        public const string CustomerPaymentsCharges = nameof(CustomerPaymentsCharges);
        public const string CustomerSpecialOrders = nameof(CustomerSpecialOrders);
        public const string CustomerStoreCredits = nameof(CustomerStoreCredits);
        public const string DailySalesRecap = nameof(DailySalesRecap);
        public const string DataImportSummary = nameof(DataImportSummary);
        public const string EdificeLocationMaster = nameof(EdificeLocationMaster);
        public const string EdificeLocationMasterFileMidanexGroupOnly = nameof(EdificeLocationMasterFileMidanexGroupOnly);
        public const string EdificeLocationMasterNB = nameof(EdificeLocationMasterNB);
        public const string EdificePOSActivityFile = nameof(EdificePOSActivityFile);
        public const string EdificePOSActivityFileMidanexGroupOnly = nameof(EdificePOSActivityFileMidanexGroupOnly);
        public const string EdificePOSActivityNB = nameof(EdificePOSActivityNB);
        public const string EdificeProductMasterFile = nameof(EdificeProductMasterFile);
        public const string EdificeProductMasterFileMidanexGroupOnly = nameof(EdificeProductMasterFileMidanexGroupOnly);
        public const string EdificeProductMasterNB = nameof(EdificeProductMasterNB);
        public const string EDIStatus = nameof(EDIStatus);
        public const string EnhancedCustomerList = nameof(EnhancedCustomerList);
        public const string ExportClasses = nameof(ExportClasses);
        public const string ExportColors = nameof(ExportColors);
        public const string ExportCustomerAll = nameof(ExportCustomerAll);
        public const string ExportCustomerEmail = nameof(ExportCustomerEmail);
        public const string ExportCustomerPurchaseDetails = nameof(ExportCustomerPurchaseDetails);
        public const string ExportCustomerPurchaseTotals = nameof(ExportCustomerPurchaseTotals);
        public const string ExportCustomers = nameof(ExportCustomers);
        public const string ExportGrids = nameof(ExportGrids);
        public const string ExportInventoryOnHand = nameof(ExportInventoryOnHand);
        /// <summary>
        /// ExportInventoryQuantities has one tagged variant, _R77; ExportInventoryOnHand above
        /// shares the Export prefix but is its own untagged entry.
        /// </summary>
        public const string ExportInventoryQuantities = nameof(ExportInventoryQuantities);
        [UnresolvedRdl(ExportInventoryQuantities)]
        public const string ExportInventoryQuantities_R77 = nameof(ExportInventoryQuantities_R77);
        public const string ExportManagementOne = nameof(ExportManagementOne);
        public const string ExportNonSellableInventory = nameof(ExportNonSellableInventory);
        public const string ExportPrices = nameof(ExportPrices);
        public const string ExportProductSales = nameof(ExportProductSales);
        public const string ExportPurchaseDetails = nameof(ExportPurchaseDetails);
        public const string ExportPurchaseDetailsValspar = nameof(ExportPurchaseDetailsValspar);
        public const string ExportRMSA = nameof(ExportRMSA);
        public const string ExportShipments = nameof(ExportShipments);
        public const string ExportSKUs = nameof(ExportSKUs);
        public const string ExportSpsLocation = nameof(ExportSpsLocation);
        public const string ExportSpsPOSActivity = nameof(ExportSpsPOSActivity);
        public const string ExportSpsProduct = nameof(ExportSpsProduct);
        public const string ExportSuppliers = nameof(ExportSuppliers);
        public const string ExportUPCs = nameof(ExportUPCs);
        public const string FBCustomerAccumulation = nameof(FBCustomerAccumulation);
        public const string FBExpiringRewards = nameof(FBExpiringRewards);
        public const string FBRewardsearnedbycustomer = nameof(FBRewardsearnedbycustomer);
        /// <summary>
        /// The FF_ names carry no attribute even though each repeats a name found elsewhere in this
        /// class, such as FF_StockStatus_CSV beside StockStatus_CSV; they are separate entries with
        /// their own strings.
        /// </summary>
        public const string FF_ExportNonSellableInventory = nameof(FF_ExportNonSellableInventory);
        public const string FF_ExportPurchaseDetails = nameof(FF_ExportPurchaseDetails);
        public const string FF_ExportUPCs = nameof(FF_ExportUPCs);
        public const string FF_InventoryDetail = nameof(FF_InventoryDetail);
        public const string FF_StockStatus_CSV = nameof(FF_StockStatus_CSV);
        /// <summary>
        /// FinancialExport is the base for FinancialExport_77 on the next line, whose suffix has no
        /// letter before the digits, unlike ExportInventoryQuantities_R77.
        /// </summary>
        public const string FinancialExport = nameof(FinancialExport);
        /// <summary>
        /// Tagged with FinancialExport, so the suffix _77 is all that separates this variant's
        /// string from its base.
        /// </summary>
        [UnresolvedRdl(FinancialExport)]
        public const string FinancialExport_77 = nameof(FinancialExport_77);
        public const string FranchiseStoreSales = nameof(FranchiseStoreSales);
        public const string FrequentBuyerActivity = nameof(FrequentBuyerActivity);
        public const string FrequentBuyerPlanSummary = nameof(FrequentBuyerPlanSummary);
        public const string GeneralLedgerSummary = nameof(GeneralLedgerSummary);
        public const string GiftCardBalance = nameof(GiftCardBalance);
        public const string GiftCardReconciliation = nameof(GiftCardReconciliation);
        public const string GiftCertificateActivity = nameof(GiftCertificateActivity);
        public const string GridAnalysis = nameof(GridAnalysis);
        public const string GridFile = nameof(GridFile);
        public const string HouseChargesPaymentsActivity = nameof(HouseChargesPaymentsActivity);
        public const string InventoryAnalysis = nameof(InventoryAnalysis);
        public const string InventoryDetail = nameof(InventoryDetail);
        public const string InventoryInquiry = nameof(InventoryInquiry);
        public const string InventorySummary = nameof(InventorySummary);
        public const string InvoicePickTicketForSales = nameof(InvoicePickTicketForSales);
        public const string ItemsNotCounted = nameof(ItemsNotCounted);
        public const string Last7DaysFinancial = nameof(Last7DaysFinancial);
        public const string Last7DaysSales = nameof(Last7DaysSales);
        public const string Layaways = nameof(Layaways);
        public const string LayawaysActivity = nameof(LayawaysActivity);
        public const string LeisureTrendsexport = nameof(LeisureTrendsexport);
        public const string ListrakOrders = nameof(ListrakOrders);
        public const string LostOpportunityExport = nameof(LostOpportunityExport);
        public const string LostOpportunityWithSizesExport = nameof(LostOpportunityWithSizesExport);
        public const string ManagementOne = nameof(ManagementOne);
        public const string MergeCustomer = nameof(MergeCustomer);
        public const string MergeCustomerPreview = nameof(MergeCustomerPreview);
        public const string MidDayExport = nameof(MidDayExport);
        public const string ModernRetailWebFeed = nameof(ModernRetailWebFeed);
        public const string MultiplePOWorksheet = nameof(MultiplePOWorksheet);
        public const string NBSalesFeedProductExport = nameof(NBSalesFeedProductExport);
        public const string NBSalesFeedSalesDetails = nameof(NBSalesFeedSalesDetails);
        public const string NBSalesFeedSalesSummary = nameof(NBSalesFeedSalesSummary);
        public const string NBSalesFeedStoreExport = nameof(NBSalesFeedStoreExport);
        public const string NBSalesFeedSupplierExport = nameof(NBSalesFeedSupplierExport);
        /// <summary>
        /// NonSellableInventory is the attribute argument for the sixteen tagged variants that
        /// follow.
        /// </summary>
        public const string NonSellableInventory = nameof(NonSellableInventory);
        /// <summary>
        /// These variants start with one leading term (Batch, Class, Sku, Store or Supplier),
        /// optionally followed by _Sku and then _Size_Grid or _Size_Column; Store appears only on
        /// its own, with no further terms.
        /// </summary>
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Batch = nameof(NonSellableInventory_Batch);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Batch_Sku = nameof(NonSellableInventory_Batch_Sku);
        /// <summary>
        /// Grid and Column come in pairs: each Size_Grid name in this set has a Size_Column name
        /// with the same leading terms.
        /// </summary>
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Batch_Sku_Size_Grid = nameof(NonSellableInventory_Batch_Sku_Size_Grid);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Batch_Sku_Size_Column = nameof(NonSellableInventory_Batch_Sku_Size_Column);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Class = nameof(NonSellableInventory_Class);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Class_Sku = nameof(NonSellableInventory_Class_Sku);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Class_Sku_Size_Grid = nameof(NonSellableInventory_Class_Sku_Size_Grid);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Class_Sku_Size_Column = nameof(NonSellableInventory_Class_Sku_Size_Column);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Sku = nameof(NonSellableInventory_Sku);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Sku_Size_Grid = nameof(NonSellableInventory_Sku_Size_Grid);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Sku_Size_Column = nameof(NonSellableInventory_Sku_Size_Column);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Store = nameof(NonSellableInventory_Store);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Supplier = nameof(NonSellableInventory_Supplier);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Supplier_Sku = nameof(NonSellableInventory_Supplier_Sku);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Supplier_Sku_Size_Grid = nameof(NonSellableInventory_Supplier_Sku_Size_Grid);
        [UnresolvedRdl(NonSellableInventory)]
        public const string NonSellableInventory_Supplier_Sku_Size_Column = nameof(NonSellableInventory_Supplier_Sku_Size_Column);
        /// <summary>
        /// NonSellablePackingSlip is the attribute argument for the three names that follow,
        /// including NonSellableTransferPickList, whose own string does not start with
        /// "NonSellablePackingSlip".
        /// </summary>
        public const string NonSellablePackingSlip = nameof(NonSellablePackingSlip);
        [UnresolvedRdl(NonSellablePackingSlip)]
        public const string NonSellablePackingSlip_Column = nameof(NonSellablePackingSlip_Column);
        /// <summary>
        /// The Column and Grid forms of the packing slip both pass NonSellablePackingSlip, matching
        /// the Size_Column and Size_Grid pairs of NonSellableInventory.
        /// </summary>
        [UnresolvedRdl(NonSellablePackingSlip)]
        public const string NonSellablePackingSlip_Grid = nameof(NonSellablePackingSlip_Grid);
        /// <summary>
        /// Only the attribute links this entry to NonSellablePackingSlip, so pairing variants with
        /// bases by string prefix alone would not find it.
        /// </summary>
        [UnresolvedRdl(NonSellablePackingSlip)]
        public const string NonSellableTransferPickList = nameof(NonSellableTransferPickList);
        public const string OddSales = nameof(OddSales);
        public const string OddSalesExport = nameof(OddSalesExport);
        public const string OpenPOByMonth = nameof(OpenPOByMonth);
        public const string OpenPurchaseOrders = nameof(OpenPurchaseOrders);
        public const string OpenToBuy = nameof(OpenToBuy);
        public const string OrganizationSubscription = nameof(OrganizationSubscription);
        public const string OTBclassRICSclassmapping = nameof(OTBclassRICSclassmapping);
        public const string PaymentCardReconciliation = nameof(PaymentCardReconciliation);
        public const string Payout = nameof(Payout);
        public const string PhysicalInventoryCounts = nameof(PhysicalInventoryCounts);
        public const string PhysicalInventoryCountsLog = nameof(PhysicalInventoryCountsLog);
        public const string PhysicalInventoryWorksheet = nameof(PhysicalInventoryWorksheet);
        public const string POSummaryExport = nameof(POSummaryExport);
        public const string PriceDiscounts = nameof(PriceDiscounts);
        public const string PriceList = nameof(PriceList);
        public const string ProductMergeActivity = nameof(ProductMergeActivity);
        public const string Product_MergeConflict = nameof(Product_MergeConflict);
        public const string ProductModels = nameof(ProductModels);
        public const string PromotionAnalysis = nameof(PromotionAnalysis);
        public const string Promotions = nameof(Promotions);
        /// <summary>
        /// PurchaseOrder and PurchaseOrder_AutoGeneratePreview carry no attribute, so an underscore
        /// alone does not make a name a tagged variant.
        /// </summary>
        public const string PurchaseOrder = nameof(PurchaseOrder);
        public const string PurchaseOrder_AutoGeneratePreview = nameof(PurchaseOrder_AutoGeneratePreview);
        /// <summary>
        /// This attribute names PurchaseOrderReportNewLayout, which is declared on a later line; C#
        /// lets a const refer to one declared later in the same class, so the order of these lines
        /// does not matter to the compiler.
        /// </summary>
        [UnresolvedRdl(PurchaseOrderReportNewLayout)]
        public const string PurchaseOrderReport_Data = nameof(PurchaseOrderReport_Data);
        /// <summary>
        /// Base for PurchaseOrderReport_Data; that variant's string begins with
        /// "PurchaseOrderReport_", not with this name, another case where only the attribute ties
        /// the two.
        /// </summary>
        public const string PurchaseOrderReportNewLayout = nameof(PurchaseOrderReportNewLayout);
        public const string PurchaseOrderReportPOTotals = nameof(PurchaseOrderReportPOTotals);
        public const string PurchaseOrderReportSkuTotals = nameof(PurchaseOrderReportSkuTotals);
        public const string Symeto_BuyingWorksheet = nameof(Symeto_BuyingWorksheet);
        public const string ReceivingLog = nameof(ReceivingLog);
        public const string RegisterSummaryLaunch = nameof(RegisterSummaryLaunch);
        public const string ReturnCodes = nameof(ReturnCodes);
        public const string ReturnedSales = nameof(ReturnedSales);
        public const string BRABENIXBillingDetailreport = nameof(BRABENIXBillingDetailreport);
        public const string RMSA = nameof(RMSA);
        public const string RoleFile = nameof(RoleFile);
        /// <summary>
        /// SalesAnalysis has one tagged variant, SalesAnalysis_CSV; SalesAnalysis_Inventory has no
        /// attribute and stands as its own entry.
        /// </summary>
        public const string SalesAnalysis = nameof(SalesAnalysis);
        /// <summary>
        /// The attribute passes "SalesAnalysis"; this variant's string is the base plus _CSV, the
        /// same suffix that StockStatus_CSV adds to StockStatus.
        /// </summary>
        [UnresolvedRdl(SalesAnalysis)]
        public const string SalesAnalysis_CSV = nameof(SalesAnalysis_CSV);
        public const string SalesAnalysis_Inventory = nameof(SalesAnalysis_Inventory);
        public const string SalesandOnHandbysize = nameof(SalesandOnHandbysize);
        public const string SalesByDay = nameof(SalesByDay);
        public const string SalesByMonth = nameof(SalesByMonth);
        /// <summary>
        /// SalesBySKU is the base for _GridView; SalesbySKUwithUPC uses a lowercase b and carries
        /// no attribute, so a case-sensitive comparison treats the two names as unrelated.
        /// </summary>
        public const string SalesBySKU = nameof(SalesBySKU);
        [UnresolvedRdl(SalesBySKU)]
        public const string SalesBySKU_GridView = nameof(SalesBySKU_GridView);
        public const string SalesbySKUwithUPC = nameof(SalesbySKUwithUPC);
        public const string SalesByStoreComparison = nameof(SalesByStoreComparison);
        public const string SalesByTime = nameof(SalesByTime);
        /// <summary>
        /// SalesComparison has six tagged variants: Store, Supplier and Class, each with and
        /// without a _Combine suffix.
        /// </summary>
        public const string SalesComparison = nameof(SalesComparison);
        [UnresolvedRdl(SalesComparison)]
        public const string SalesComparison_Store = nameof(SalesComparison_Store);
        /// <summary>
        /// Each _Combine name sits right after its plain counterpart, and all six pass
        /// SalesComparison as the attribute argument.
        /// </summary>
        [UnresolvedRdl(SalesComparison)]
        public const string SalesComparison_Store_Combine = nameof(SalesComparison_Store_Combine);
        [UnresolvedRdl(SalesComparison)]
        public const string SalesComparison_Supplier = nameof(SalesComparison_Supplier);
        [UnresolvedRdl(SalesComparison)]
        public const string SalesComparison_Supplier_Combine = nameof(SalesComparison_Supplier_Combine);
        [UnresolvedRdl(SalesComparison)]
        public const string SalesComparison_Class = nameof(SalesComparison_Class);
        [UnresolvedRdl(SalesComparison)]
        public const string SalesComparison_Class_Combine = nameof(SalesComparison_Class_Combine);
        public const string SalesJournal = nameof(SalesJournal);
        public const string SalespersonAnalysis = nameof(SalespersonAnalysis);
        public const string SalespersonCommission = nameof(SalespersonCommission);
        public const string SalesPersonSummary = nameof(SalesPersonSummary);
        public const string SalesTaxOverrideFile = nameof(SalesTaxOverrideFile);
        public const string SalesTaxRecap = nameof(SalesTaxRecap);
        public const string SalesTaxRecapwithCitybreakout = nameof(SalesTaxRecapwithCitybreakout);
        /// <summary>
        /// The SollalinShoes_* names have no attribute. Each is its own entry.
        /// </summary>
        public const string SollalinShoes_InventoryAnalysis = nameof(SollalinShoes_InventoryAnalysis);
        public const string SollalinShoes_OTB = nameof(SollalinShoes_OTB);
        public const string SollalinShoes_Sales = nameof(SollalinShoes_Sales);
        public const string SollalinShoes_SPS = nameof(SollalinShoes_SPS);
        public const string SollalinShoes_SPS_Converse = nameof(SollalinShoes_SPS_Converse);
        public const string SollalinShoes_SPS_Nike = nameof(SollalinShoes_SPS_Nike);
        public const string SollalinShoes_StandardSellThru = nameof(SollalinShoes_StandardSellThru);
        public const string SollalinShoes_Tax = nameof(SollalinShoes_Tax);
        public const string SollalinShoes_VendorSellThru = nameof(SollalinShoes_VendorSellThru);
        public const string SollalinShoesecommerceexport = nameof(SollalinShoesecommerceexport);
        public const string SkuAndUpcConflictSummary = nameof(SkuAndUpcConflictSummary);
        /// <summary>
        /// SkuFile is the only constant here whose value does not come from nameof: its string is
        /// "SKUFile", with upper-case KU, while the identifier reads SkuFile.
        /// </summary>
        public const string SkuFile = "SKUFile";
        /// <summary>
        /// The attribute receives "SKUFile", but this variant's own value is "SkuFile_Expanded", so
        /// the shared part of the two strings differs in letter case and a case-sensitive prefix
        /// test would not pair them.
        /// </summary>
        [UnresolvedRdl(SkuFile)]
        public const string SkuFile_Expanded = nameof(SkuFile_Expanded);
        public const string SpecialOrders = nameof(SpecialOrders);
        public const string SpecialOrdersActivity = nameof(SpecialOrdersActivity);
        /// <summary>
        /// StockStatus has two tagged variants, _CSV and _CompareStores; FF_StockStatus_CSV is
        /// untagged and separate.
        /// </summary>
        public const string StockStatus = nameof(StockStatus);
        [UnresolvedRdl(StockStatus)]
        public const string StockStatus_CSV = nameof(StockStatus_CSV);
        /// <summary>
        /// Both variants reach the StockStatus base through their attributes, and both strings
        /// start with "StockStatus_".
        /// </summary>
        [UnresolvedRdl(StockStatus)]
        public const string StockStatus_CompareStores = nameof(StockStatus_CompareStores);
        public const string StoreFile = nameof(StoreFile);
        public const string StoreSubscriptionSalesByStoreComparison = nameof(StoreSubscriptionSalesByStoreComparison);
        public const string StoreSummaryBibleSKUsvsnonBibleSKUs = nameof(StoreSummaryBibleSKUsvsnonBibleSKUs);
        public const string StoreSummaryForTicketswithSelectedSKUs = nameof(StoreSummaryForTicketswithSelectedSKUs);
        public const string LANVOTORLabels = nameof(LANVOTORLabels);
        public const string SubscribingStoreList = nameof(SubscribingStoreList);
        public const string SupplierBestSellersExpress = nameof(SupplierBestSellersExpress);
        public const string SupplierList = nameof(SupplierList);
        public const string SupplierSalesbyStoreComparison = nameof(SupplierSalesbyStoreComparison);
        public const string SuspectedDuplicateCustomers = nameof(SuspectedDuplicateCustomers);
        public const string TAFCorporateStoreSales = nameof(TAFCorporateStoreSales);
        public const string TAFCorporateSupplierSales = nameof(TAFCorporateSupplierSales);
        public const string TicketAnalysisByCustomerCustomEntry = nameof(TicketAnalysisByCustomerCustomEntry);
        public const string TicketAnalysisbySelectedTender = nameof(TicketAnalysisbySelectedTender);
        /// <summary>
        /// TimeClock_Details on the next line is tagged with TimeClock, but the TimeClock_ name
        /// near the end of the class has no attribute.
        /// </summary>
        public const string TimeClock = nameof(TimeClock);
        /// <summary>
        /// Tagged with TimeClock, which is therefore the base this detail variant is linked to.
        /// </summary>
        [UnresolvedRdl(TimeClock)]
        public const string TimeClock_Details = nameof(TimeClock_Details);
        public const string TransferAll_Preview = nameof(TransferAll_Preview);
        public const string TransferDetailExport = nameof(TransferDetailExport);
        public const string TransferOrder_PickList = nameof(TransferOrder_PickList);
        public const string TransferSummary = nameof(TransferSummary);
        public const string TransferSummaryEnhanced = nameof(TransferSummaryEnhanced);
        public const string UntaxedSales = nameof(UntaxedSales);
        public const string UpcList = nameof(UpcList);
        public const string UpcNotFound = nameof(UpcNotFound);
        public const string UserFile = nameof(UserFile);
        /// <summary>
        /// Variance has a single tagged variant, Variance_StoreCountSheet.
        /// </summary>
        public const string Variance = nameof(Variance);
        [UnresolvedRdl(Variance)]
        public const string Variance_StoreCountSheet = nameof(Variance_StoreCountSheet);
        public const string WebOrderFulfillmentExport = nameof(WebOrderFulfillmentExport);
        /// <summary>
        /// This name shares the TimeClock_ prefix but has no attribute, unlike TimeClock_Details,
        /// so it is a separate entry and not a tagged variant of TimeClock.
        /// </summary>
        public const string TimeClock_ShopperTrak = nameof(TimeClock_ShopperTrak);
        /// <summary>
        /// Last constant of the class and untagged; new constants can go anywhere, since no
        /// declaration here depends on the position of another.
        /// </summary>
        public const string ShopperTrakSales = nameof(ShopperTrakSales);
    }
}
