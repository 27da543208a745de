/*
 * Gives each permission action in the security matrix a fixed text, as public string constants on
 * an abstract class, so other code can refer to an action by field name instead of repeating its
 * text. Most texts follow an "Area : Level - Feature" shape, and some add a trailing " : Verb"
 * such as View or Update. The area comes first, so sorting or splitting the texts by prefix brings
 * each area's entries together. The class holds no state and has no methods, and because the
 * fields are const, their text is compiled into every assembly that uses them, so a changed value
 * reaches another assembly only when that assembly is rebuilt.
 */
namespace Zenlelix.Common
{
    /// <summary>
    /// Actions that can be assigned to security matrix
    /// </summary>
    public abstract class Actions
    {
        /// <summary>
        /// Entries under the "BRABENIX ONLY : Admin" prefix are grouped separately from the
        /// store-facing "Setup" entries by their text alone.
        /// </summary>
        public const string Organization_Update = "BRABENIX ONLY : Admin - Update";
        /// <summary>
        /// This entry shares the "BRABENIX ONLY : Admin" prefix with Organization_Update, and only
        /// the text after " - " tells them apart, so a change to that prefix has to be made in
        /// every entry that carries it to keep them in one group.
        /// </summary>
        public const string Organization_View = "BRABENIX ONLY : Admin - View";
        /// <summary>
        /// The Product_ constants hold texts that say "SKUs", not "Product", so any match on the
        /// stored text has to use "Setup : SKUs" even though the field names say Product.
        /// </summary>
        public const string Product_Delete = "Setup : SKUs - Delete";
        public const string Product_Update = "Setup : SKUs - Update";
        public const string Product_View = "Setup : SKUs - View";
        /// <summary>
        /// The role entries keep the plain "Setup : Roles - Verb" shape, with Delete, Update and
        /// View and no further " : " part.
        /// </summary>
        public const string Role_Delete = "Setup : Roles - Delete";
        public const string Role_Update = "Setup : Roles - Update";
        public const string Role_View = "Setup : Roles - View";
        /// <summary>
        /// Store_Delete falls under the "BRABENIX ONLY : Admin" prefix with the feature "Delete
        /// Store", while Store_Update is a "Setup : Store" entry, so a split by prefix puts the two
        /// store actions in different groups.
        /// </summary>
        public const string Store_Delete = "BRABENIX ONLY : Admin - Delete Store";
        public const string Store_Update = "Setup : Store - Update";
        public const string Supplier_Delete = "Setup : Suppliers - Delete";
        public const string Supplier_Update = "Setup : Suppliers - Update";
        public const string Supplier_View = "Setup : Suppliers - View";
        /// <summary>
        /// Both entries extend the Admin prefix, and the second one's text says "Configurations"
        /// where its field name says Settings.
        /// </summary>
        public const string Organization_Update_Contact = "BRABENIX ONLY : Admin - Update Contact Information";
        public const string Organization_Update_Settings = "BRABENIX ONLY : Admin - Update Configurations";

        /// <summary>
        /// The terminal entries add a third part, giving "POS : Admin - Terminal Management :
        /// Verb", so here the verb follows a second " : " instead of a " - ".
        /// </summary>
        public const string Terminal_Delete = "POS : Admin - Terminal Management : Delete";
        public const string Terminal_Update = "POS : Admin - Terminal Management : Update";
        public const string Terminal_View = "POS : Admin - Terminal Management : View";
        public const string Third_Party_Loyalty_NbLoyalty = "Setup : Third Party Loyalty - NbLoyalty";

        public const string User_Delete = "Setup : Users - Delete";
        public const string User_Update = "Setup : Users - Update";
        public const string User_View = "Setup : Users - View";
        /// <summary>
        /// This class has Delete and Update constants for case packs but no View constant.
        /// </summary>
        public const string CasePack_Delete = "Setup : Case Packs - Delete";
        public const string CasePack_Update = "Setup : Case Packs - Update";
        /// <summary>
        /// Ring Sales sits under "POS : Basic", while the next two entries sit under "POS : Admin";
        /// the field names don't carry the Basic or Admin word, so the level can only be read from
        /// the text.
        /// </summary>
        public const string POS_Ring_Sales = "POS : Basic - Ring Sales";
        public const string POS_Setup_Sales_Receipt = "POS : Admin - Setup Sales Receipt";
        public const string POS_Allow_Override_Sale_Date_on_Ticket = "POS : Admin - Allow Override Sale Date on Ticket";

        /// <summary>
        /// Both credit balance actions are "Customer : Admin" entries, while the plain customer
        /// update below is "Customer : Basic - Update", so the balance edits form a separate level
        /// from ordinary customer edits.
        /// </summary>
        public const string Manage_Customers_Update_Credit_Limit_Balances = "Customer : Admin - Update Credit Limit Balances";
        public const string Manage_Customers_Update_Credit_Slip_Balances = "Customer : Admin - Update Credit Slip Balances";
        public const string Manage_Customers_Update = "Customer : Basic - Update";
        /// <summary>
        /// The text ends in "Manage", not "Update" as the field name suggests.
        /// </summary>
        public const string Setup_Frequent_Buyer_Plan_Update = "Setup : Frequent Buyer - Manage";
        public const string Manage_Custom_Entries_Update = "Setup : Custom Entries - Update";
        public const string Manage_Custom_Entries_Delete = "Setup : Custom Entries - Delete";
        public const string Manage_Class_Update = "Setup : Classes - Update";
        /// <summary>
        /// The inventory entries use up to four parts: the area, then a sub-area after " : ", then
        /// a feature after " - ", then a verb after another " : ". For example, "Inventory :
        /// Purchasing - Enter Purchase Order : Update".
        /// </summary>
        public const string Enter_Purchase_Order_Update = "Inventory : Purchasing - Enter Purchase Order : Update";
        public const string Receive_Purchase_Order_Update = "Inventory : Receiving - Receive Purchase Orders : Update";
        public const string Receive_Without_PO_View = "Inventory : Receiving - Receive without PO : View";
        public const string Manage_Colors_Update = "Setup : Colors - Update";
        /// <summary>
        /// This text has no " : " area part and starts directly with "Manage Supplier -", so it
        /// does not share the "Setup : Suppliers" prefix of the other supplier entries.
        /// </summary>
        public const string Manage_Supplier_Update_Supplier_Account = "Manage Supplier - Update Supplier Account";
        /// <summary>
        /// Client_Database_Reset holds a text ending in "Clear" under "POS : Admin", while the Show
        /// Password entry on the next line has no area prefix at all, so the two client database
        /// actions are grouped apart.
        /// </summary>
        public const string Client_Database_Reset = "POS : Admin - Client Database : Clear";
        public const string Client_Database_ShowPassword = "Client Database - Show Password";
        public const string Modify_Average_Costs_Update = "Inventory : Stock Maintenance - Modify Average Costs : Update";
        public const string Receive_Without_PO_Update = "Inventory : Receiving - Receive without PO : Update";
        public const string Manage_Grids_Update = "Setup : Grids - Update";
        public const string Manage_Users_Change_Password = "Setup : Users - Change Password";
        /// <summary>
        /// Only the field name is lower-case; the text uses the same "Customer : Basic - View"
        /// casing as the other entries.
        /// </summary>
        public const string customer_managecustomer_view = "Customer : Basic - View";
        /// <summary>
        /// The four price-discount entries share "Inventory : Stock Maintenance - Price Disc :" and
        /// differ only in their last part. Each is its own constant, and nothing in this class ties
        /// the "Lower Stores" actions to the plain Update.
        /// </summary>
        public const string Enter_Price_Discounts_Update = "Inventory : Stock Maintenance - Price Disc : Update";
        public const string Enter_Price_Discounts__Update_At_Lower_Stores = "Inventory : Stock Maintenance - Price Disc : Update Lower Stores";
        public const string Enter_Price_Discounts__End_Active_Pricing_At_Lower_Stores = "Inventory : Stock Maintenance - Price Disc : End Active Lower Stores";
        public const string Enter_Price_Discounts__End_Future_Pricing_At_Lower_Stores = "Inventory : Stock Maintenance - Price Disc : End Future Lower Stores";
        /// <summary>
        /// The field name says Modify, but the text says "Edit SKU Number".
        /// </summary>
        public const string Manage_SKUs_Modify_SKU_Number = "Setup : SKUs - Edit SKU Number";
        /// <summary>
        /// This text is the plain inquiry text at Inventory_Inquiry_View followed by " : View
        /// Costs", so a prefix match on "Inventory : Basic - Inventory Inquiry" catches both
        /// entries.
        /// </summary>
        public const string Inventory_Inquiry__View_Costs = "Inventory : Basic - Inventory Inquiry : View Costs";
        public const string Enter_Physical_Count_Update = "Inventory : Physical Inventory - Enter Physical Counts : Update";
        public const string Enter_Physical_Count_View = "Inventory : Physical Inventory - Enter Physical Counts : View";
        /// <summary>
        /// Managing release notes is a "BRABENIX ONLY : Admin" entry, while viewing them is a "User
        /// : Basic" entry, so the two fall in different groups.
        /// </summary>
        public const string Manage_Release_Notes_View = "BRABENIX ONLY : Admin - Manage Release Notes";
        public const string View_Release_Notes_View = "User : Basic - View Release Notes";
        /// <summary>
        /// The gift card entries use "Customer : Gift Cards" as their area and sub-area, and the
        /// stored value card entry later reuses that prefix with a further " : View".
        /// </summary>
        public const string Manage_Gift_Cards_View = "Customer : Gift Cards - View";
        public const string Manage_Gift_Cards_Update = "Customer : Gift Cards - Update";
        public const string Manage_Gift_Cards_Delete = "Customer : Gift Cards - Delete";
        public const string Enter_Product_Models_View = "Inventory : Stock Maintenance - Product Models : View";
        public const string Manage_Product_Images_View = "Unused - Manage Product Images";
        /// <summary>
        /// Some entries, such as this one, have no verb part, so their text ends at the feature
        /// name.
        /// </summary>
        public const string Manage_Label_Templates_View = "Inventory : Labels - Manage Label Templates";
        public const string Enter_Transfer_Order_Update = "Inventory : Stock Transfer - Enter Transfer Order : Update";
        public const string Enter_Transfer_Order_View = "Inventory : Stock Transfer - Enter Transfer Order : View";
        public const string Enter_Product_Models_Update = "Inventory : Stock Maintenance - Product Models : Update";
        public const string Clear_Product_Models_View = "Inventory : Stock Maintenance - Clear Product Models : View";
        public const string Clear_Product_Models_Update = "Inventory : Stock Maintenance - Clear Product Models : Update";

        /// <summary>
        /// The View text names the feature "Transfer Order", while the Update text names it
        /// "Receive Transfer Order", so the two share no prefix beyond "Inventory : Receiving -".
        /// </summary>
        public const string Receive_Transfer_Order_View = "Inventory : Receiving - Transfer Order : View";
        public const string Receive_Transfer_Order_Update = "Inventory : Receiving - Receive Transfer Order : Update";
        public const string Manage_Organization_Organization_Acess = "BRABENIX ONLY : Admin - Organization Access";
        /// <summary>
        /// The area word appears as "Reports :", as "Reporting :" and, in a few entries, as
        /// "Report:" with no space before the colon, so a split by area text treats these as three
        /// separate areas.
        /// </summary>
        public const string Reports_Customer_Mailing_Labels_View = "Reports : Customer Mailing Labels - View";
        public const string Manage_Coupons_View = "Setup : Coupons - View";
        /// <summary>
        /// The field name ends in Merge, but the text ends in ": Update", which pairs it with the
        /// View entry on the next line.
        /// </summary>
        public const string Merge_SKUs_Merge = "Setup : SKUs - Merge : Update";
        public const string Merge_SKUs_View = "Setup : SKUs - Merge : View";
        /// <summary>
        /// The code-list entries share "Setup : Codes -" and then name the list, with some adding "
        /// : View" or " : Update" and others, such as discount reasons, having no verb.
        /// </summary>
        public const string Manage_Promotion_Codes_View = "Setup : Codes - Promotion Codes : View";
        public const string Manage_Promotion_Codes_Update = "Setup : Codes - Promotion Codes : Update";
        public const string Manage_Return_Codes_View = "Setup : Codes - Return Codes : View";
        public const string Manage_Return_Codes_Update = "Setup : Codes - Return Codes : Update";
        public const string Manage_Payout_Type_View = "Setup : Codes - Payout Types : View";
        public const string Manage_Payout_Type_Update = "Setup : Codes - Payout Types : Update";
        public const string Manage_Coupons_Update = "Setup : Coupons - Update";
        public const string Reconcile_Transfer_Order_View = "Inventory : Stock Transfer - Reconcile Transfer Order : View";
        public const string Reconcile_Transfer_Order_Update = "Inventory : Stock Transfer - Reconcile Transfer Order : Update";
        public const string Transfer_All_Inventory_View = "Inventory : Stock Transfer - Transfer All Inventory : View";
        public const string Transfer_All_Inventory_Update = "Inventory : Stock Transfer - Transfer All Inventory : Update";
        /// <summary>
        /// These two entries use the sub-area "Transfers", while the other transfer entries use
        /// "Stock Transfer", so a prefix match on "Inventory : Stock Transfer" does not include
        /// them.
        /// </summary>
        public const string Generate_Automatic_Transfers_View = "Inventory : Transfers - Generate Auto Transfer : View";
        public const string Generate_Automatic_Transfers_Update = "Inventory : Transfers - Generate Auto Transfer : Update";
        public const string Tax_Setup_View = "Setup : Taxes - View";
        /// <summary>
        /// These store setup entries carry only a feature name after "Setup : Store -" and have no
        /// " : View" part, even though their field names end in View.
        /// </summary>
        public const string Receipt_Setup_View = "Setup : Store - Receipt Setup";
        public const string Store_Settings_View = "Setup : Store - Setup Settings";
        public const string Seasons_Setup_View = "Setup : Store - Seasons Setup";
        /// <summary>
        /// The field names say Enter_Sales_Order, but the texts say "View Sales Orders" and "Update
        /// Sales Orders" under "Inventory : Basic".
        /// </summary>
        public const string Enter_Sales_Order_View = "Inventory : Basic - View Sales Orders";
        public const string Enter_Sales_Order_Update = "Inventory : Basic - Update Sales Orders";
        public const string Report_Export_Inventory_Quantities_View = "Report: Export Inventory Quantities - View";
        /// <summary>
        /// The "A/R" area contains a slash, so any code that splits or escapes these texts must
        /// allow it.
        /// </summary>
        public const string A_R_Setup_View = "A/R : Admin - Setup : View";
        public const string Enter_A_R_Customers_View = "A/R : Basic - Enter Customers";
        /// <summary>
        /// The field name says Payments, but the text is "Enter Transactions : View", which shares
        /// its prefix with Enter_AR_Transactions_Update and its ": Update" ending.
        /// </summary>
        public const string Enter_A_R_Payments_View = "A/R : Basic - Enter Transactions : View";
        public const string Enter_A_R_Voids_View = "A/R : Basic - Enter Voids : View";
        public const string Print_Aged_Trial_Balance_View = "A/R : Basic - Print Aged Trial Balance";
        public const string Print_A_R_Detail_View = "A/R : Basic - Print A/R Detail";
        public const string Print_A_R_Activity_Summary_View = "A/R : Basic - Print A/R Activity Summary";
        public const string Print_Statements_View = "A/R : Basic - Print Statements";
        public const string Manage_Customers_Change_Account_Number = "Customer : Basic - Change Account Number";
        public const string Export_Product_Sales_View = "Reporting : Data Export - Export Product Sales";
        /// <summary>
        /// This text contains "BRABENIX" but begins with "User : Basic", so it is not grouped with
        /// the "BRABENIX ONLY : Admin" entries.
        /// </summary>
        public const string BRABENIX_Enterprise_View = "User : Basic - BRABENIX Enterprise";
        public const string Inventory_Inquiry_View = "Inventory : Basic - Inventory Inquiry";
        public const string Enter_AR_Transactions_Update = "A/R : Basic - Enter Transactions : Update";
        public const string Change_Purchase_Order_View = "Inventory : Purchasing - Change Purchase Order : View";
        public const string POS_Practice_Sale_View = "POS : Basic - Practice Sale";
        public const string Manage_Store_Change_Store_Code = "Setup : Store - Change Store Code";
        public const string Manage_Store_Create_New_Store = "Setup : Store - Create New Store";
        public const string Purchase_Order_Close = "Inventory : Purchasing - Close Purchase Order";
        public const string Customer_Family_List_View = "Reporting : Customer - Family List : View";
        public const string Purchase_Order_Delete = "Inventory : Purchasing - Delete Purchase Order";
        public const string Navigate_Organization_View = "User : Basic - Navigate Organization";
        public const string AR_Customer_Update = "A/R : Basic - Customer : Update";
        public const string Manage_SKU__Create = "Setup : SKUs - Create";
        /// <summary>
        /// Create_Identifier holds the text "Create UPC".
        /// </summary>
        public const string Manage_SKUs__Create_Identifier = "Setup : SKUs - Create UPC";
        public const string POS__Manager_Actions = "POS : Admin - Manager Actions";
        public const string Receive_By_Supplier__View = "Inventory : Receiving - Receive By Supplier";
        public const string Change_Supplier_Utility__View = "Setup : Suppliers - Change Supplier : View";
        public const string POS__End_Sale = "POS : Basic - End Sale";
        public const string Reports__Customer_Mailing_List_PaymentsCharges__View = "Reports : Customer Mailing List Payments/Charges - View";
        /// <summary>
        /// Here the verb part is "Add", not View or Update.
        /// </summary>
        public const string Enter_Zero_Counts_View = "Inventory : Physical Inventory - Enter Zero Counts : View";
        public const string Enter_Zero_Counts_Add = "Inventory : Physical Inventory - Enter Zero Counts : Add";
        public const string POS__Change_Time_Clock_Time = "POS : Admin - Change Time Clock Time";
        public const string Reports__Customer_Mailing_List_Store_Credits__View = "Reports : Customer Mailing List Store Credits - View";
        public const string Reports__Customer_Mailing_List_Layaways__View = "Reports : Customer Mailing List Layaways - View";
        public const string Reports__Customer_Mailing_List_Special_Orders__View = "Reports : Customer Mailing List Special Orders - View";
        /// <summary>
        /// Void, suspend, reprint and the price and tax changes are "POS : Admin" entries, while
        /// Modify_Comments below is "POS : Basic".
        /// </summary>
        public const string POS__Void_Ticket = "POS : Admin - Void Ticket";
        public const string POS__Suspend_and_Reclaim_Ticket = "POS : Admin - Suspend and Reclaim Ticket";
        public const string POS__Reprint_Ticket = "POS : Admin - Reprint Ticket";
        public const string POS__Modify_Prices = "POS : Admin - Modify Prices";
        public const string POS__Modify_Taxes = "POS : Admin - Modify Taxes";
        public const string POS__Modify_Comments = "POS : Basic - Modify Comments";
        public const string POS__Employee_Sale = "POS : Admin - Employee Sale";
        public const string Manage_Model_Templates__View = "Inventory : Stock Maintenance - Manage Model Templates";
        public const string Report_Export_Customer_Email__View = "Report: Export Customer Email - View";
        /// <summary>
        /// The import entries use "Import - Name" with no level part, and a few, such as the SPS
        /// Commerce one at Import_UPCs__SPS_Commerce, start with "Import UPCs -" instead.
        /// </summary>
        public const string Import_Purchase_Order__View = "Import - Purchase Orders";
        public const string Report__POS__Batch_Discrepency__View = "Reporting : POS - Batch Discrepancy";
        public const string QuickBooks__Setup = "Setup : Store - Quickbooks Setup";
        /// <summary>
        /// These two entries sit under "Inventory : Stock Maintenance", while the Process_Orders__
        /// entries further down use a bare "Process Orders -" text, so the same words appear under
        /// different prefixes.
        /// </summary>
        public const string Process_Orders__View = "Inventory : Stock Maintenance - Process Orders : View";
        public const string Process_Orders__Update = "Inventory : Stock Maintenance - Process Orders : Update";
        public const string Payout_Report__View = "Reporting : POS - Payout Report";
        public const string Reports__Financial_Export__View = "Reports : Financial Export - View";
        /// <summary>
        /// Reports__RMSA__View holds "Open to Buy", while RMSA__Setup holds "Open To Buy Setup"
        /// with a capital T, so a case-sensitive match on the phrase finds only one of them.
        /// </summary>
        public const string Reports__RMSA__View = "Reporting : Sales - Open to Buy";
        public const string RMSA__Setup = "Setup : Store - Open To Buy Setup";
        public const string POS__Accept_Credit_Cards_Without_Processing = "POS : Admin - Accept Credit Cards Without Processing";
        public const string Report__Active_Product_Models = "Reporting : Inventory - Active Product Models";
        public const string Transfer_Negative_Inventory__View = "Inventory : Stock Transfer - Transfer Negative Inventory : View";
        /// <summary>
        /// Balancing transfers have two separate actions, Generate and Finalize, each a trailing
        /// part after the same prefix.
        /// </summary>
        public const string Generate_Balancing_Transfers__Generate_Orders = "Inventory : Stock Transfer - Generate Balancing Transfer : Generate";
        public const string Generate_Balancing_Transfer__Allow_Order_Finalization = "Inventory : Stock Transfer - Generate Balancing Transfer : Finalize";
        public const string Report__Product_Models__View = "Reporting : Inventory - Product Models";
        public const string Manage_Tenders__View = "Setup : Store - Manage Tenders";
        public const string Reconciile_WebOrder__View = "ECommerce - Process Orders : Reallocate Web Order";
        /// <summary>
        /// Dashboard__View has the feature "View", while the other dashboard entries name a
        /// section, such as Sales or Inventory.
        /// </summary>
        public const string Dashboard__View = "Dashboard : Basic - View";
        public const string Order_Status__View = "Inventory : Stock Maintenance - View Order Status";
        public const string Manage_Discount_Reasons__View = "Setup : Codes - Discount Reasons";
        public const string Dashboard__Sales__View = "Dashboard : Basic - Sales";
        public const string Dashboard__Inventory__View = "Dashboard : Basic - Inventory";
        public const string Dashboard__POS__View = "Dashboard : Basic - POS";
        public const string Dashboard__Merchandising__View = "Dashboard : Basic - Merchandising";
        public const string Dashboard__Other__View = "Dashboard : Basic - Other";
        public const string Import_UPCs__SPS_Commerce = "Import UPCs - SPS Commerce";
        public const string Manage_NRF_Codes__View = "Setup : NRF Codes - View";
        public const string Manage_NRF_Codes__Update = "Setup : NRF Codes - Update";
        public const string Dashboard__Sales_Person__View = "Dashboard : Basic - Sales Person";
        public const string Merge_Customer__Merge = "Setup : Customers - Merge Customers";
        public const string Data_Export__Create_New_Export = "BRABENIX ONLY : Admin - Data Export : Create New Export";
        /// <summary>
        /// This entry is "Reporting : Custom Exports - View", so a prefix match on "Reporting :
        /// Custom Exports" covers it together with every named export entry that follows.
        /// </summary>
        public const string Custom_Exports__View = "Reporting : Custom Exports - View";
        /// <summary>
        /// The Execute field holds a text ending in ": Update", not "Execute".
        /// </summary>
        public const string Enable_Or_Disable_Users__View = "Setup : Users - Enable/Disable Users : View";
        public const string Enable_Or_Disable_Users__Execute = "Setup : Users - Enable/Disable Users : Update";
        public const string Add_Store_Value_Card__View = "Customer : Gift Cards - Stored Value Card : View";
        public const string Receive_ASN_Carton__View = "Inventory : Receiving - Receive ASN Carton";
        public const string Web_Synchronization_Status__View = "ECommerce - Web Synchronization Status";
        public const string Order_Status__Void_Shipment = "Inventory : Stock Maintenance - Void Shipment";
        public const string Order_Status__Void_Order = "Inventory : Stock Maintenance - Void Order";
        public const string Reports__Daily_Sales_Recap__View = "Reports : Daily Sales Recap - View";
        /// <summary>
        /// The time clock is a "User : Admin" entry, while changing time clock times is under "POS
        /// : Admin".
        /// </summary>
        public const string Time_Clock__View = "User : Admin - Time Clock";
        public const string Manage_Plans__View = "Setup : Goal Plans - View";
        public const string Manage_Plans__Update = "Setup : Goal Plans - Update";
        /// <summary>
        /// The EDI entries use "EDI : Basic" and "EDI : Admin", but managing trading partners is a
        /// "BRABENIX ONLY : Admin" entry.
        /// </summary>
        public const string EDI_Status__View = "EDI : Basic - Status : View";
        public const string System_Alerts__Manage_Outdated_Sales_Alert = "User : Admin - Manage Outdated Sales Alert";
        public const string EDI_Process_Document_Messages = "EDI : Basic - Process Document Messages";
        public const string Manage_Trading_Partners__View = "BRABENIX ONLY : Admin - Manage EDI Trading Partners";
        public const string Manage_Supplier__Modify_Purchasing_Options = "Setup : Suppliers - Modify Purchasing Options";
        public const string Manage_Packaging_Types__View = "Setup : Codes - Manage Packaging Types";
        public const string Manage_Shipping_Instructions__View = "Setup : Codes - Manage Shipping Instructions";
        public const string Manage_EDI_Contract__View = "EDI : Admin - Manage EDI Contract";
        public const string Manage_Users__Modify_Commissions = "Setup : Users - Modify Commissions";
        public const string Reports__Salesperson_Commission__View = "Reporting : Sales People - Salesperson Commision";
        /// <summary>
        /// Several custom export texts add another " : " after the export name, for example "SS :
        /// Bible vs Non-Bible", so the text after " - " is not always a single word group.
        /// </summary>
        public const string Custom_Exports__Store_Summary_Bible_SKUs_vs_nonBible_SKUs = "Reporting : Custom Exports - SS : Bible vs Non-Bible";
        public const string Custom_Exports__Odd_Sales = "Reporting : Custom Exports - Odd Sales";
        public const string Custom_Exports__Lost_Opportunity = "Reporting : Custom Exports - Lost Opportunity";
        public const string Custom_Exports__MidDay = "Reporting : Custom Exports - Mid Day";
        public const string Import_SKU__View = "Import - SKUs";
        public const string Import_UPC__View = "Import - UPCs";
        public const string Import_SPS_Commerce__View = "Import - SPS Commerce";
        public const string Import_GMAIC__View = "Import - GMAIC UPCs";
        public const string Import_Gift_Cards__View = "Import - Gift Cards";
        public const string Import_Customers__View = "Import - Customers";
        public const string Import_Brabenix_Users__View = "Import - Brabenix Users";
        public const string Reports__Best_Sellers__Express = "Reports : Best Sellers - Express";
        public const string Custom_Exports__Sales_and_OnHand_by_size = "Reporting : Custom Exports - Sales and OnHand By Size";
        public const string Custom_Exports__Store_Summary_For_Tickets_with_Selected_SKUs = "Reporting : Custom Exports - SS : Tickets with Selected SKUs";
        public const string Custom_Exports__STRASBURG_Modern_Retail_Web_Feed = "Reporting : Custom Exports - Strasburg : Modern Retail Web Feed";
        public const string Custom_Exports__STRASBURG_Labels = "Reporting : Custom Exports - Strasburg : Labels";
        public const string Custom_Exports__TAF_Corporate_Store_Sales = "Reporting : Custom Exports - TAF Corporate : Store Sales";
        public const string Custom_Exports__TAF_Corporate_Supplier_Sales = "Reporting : Custom Exports - TAF Corporate : Supplier Sales";
        public const string Import_SPS_Commerce_Zip__View = "Import - SPS Commerce Zip";
        public const string Reports__Payment_Card_Reconciliation__View = "Reporting : POS - Payment Card Reconciliation";
        public const string Implementations_Console__View = "BRABENIX ONLY : Admin - Implementations Console";
        /// <summary>
        /// The subscription reports split into "Subscription - Store :" and "Subscription - Catalog
        /// :", each followed by the report name.
        /// </summary>
        public const string Reports__Store_Subscription_Sales_By_Store_Comparison__View = "Reporting : Subscription - Store : Sales By Store Comparison";
        public const string Reports__Store_Subscription_Best_Sellers_Express__View = "Reporting : Subscription - Store : Best Sellers Express";
        public const string Reports__Catalog_Subscription_Best_Sellers_Express__View = "Reporting : Subscription - Catalog : Best Sellers Express";
        public const string Reports__Catalog_Subscription_Sales_By_Store_Comparison__View = "Reporting : Subscription - Catalog : Sales By Store Comparison";
        public const string Reports__Subscribing_Stores_List__View = "Reporting : Subscription - Subscribing Stores List";
        public const string Reporting__File_Printouts__UPC_List = "Reporting : File Printouts - UPC List";
        /// <summary>
        /// This text has two " : " separators before its " - ", unlike the single area separator in
        /// most entries.
        /// </summary>
        public const string Setup__Subscription__Publisher__Manage_Subscription_Mappings = "Setup : Subscription : Publisher - Manage Subscription Mappings";
        public const string Reporting__POS__Special_Orders_Activity = "Reporting : POS - Special Orders Activity";
        public const string Reporting__POS__Layaways_Activity = "Reporting : POS - Layaways Activity";
        public const string Reporting__Open_to_Buy__Open_to_Buy_export_RMSA = "Reporting : Open to Buy - Open to Buy export RMSA";
        public const string Reporting__Open_to_Buy__Open_to_Buy_export_Management_One = "Reporting : Open to Buy - Open to Buy export Management One";
        /// <summary>
        /// This text extends the "POS : Admin - Terminal Management" prefix of the terminal entries
        /// near the top, so a match on that prefix covers it as well.
        /// </summary>
        public const string POS__Admin__Terminal_Management__Sync_All_Products = "POS : Admin - Terminal Management : Sync All Products";
        public const string Reporting__POS__Summary_Report = "Reporting : POS - Summary Report";
        public const string Customer__Admin__Update_FB_Accumulations = "Customer : Admin - Update FB Accumulations";
        public const string Reporting__Inventory__Print_Receiving_Logs = "Reporting : Inventory - Print Receiving Logs";
        public const string Reporting__Frequent_Buyer__Plan_Activity = "Reporting : Frequent Buyer - Plan Activity";

        /// <summary>
        /// These export names end in "(Import Format)", so the parentheses are part of the stored
        /// text.
        /// </summary>
        public const string Reporting__Custom_Exports__Export_SKUs_Import_Format = "Reporting : Custom Exports - Export SKUs (Import Format)";
        public const string Reporting__Custom_Exports__Export_UPCs_Import_Format = "Reporting : Custom Exports - Export UPCs (Import Format)";
        public const string Reporting__Custom_Exports__Export_Classes_Import_Format = "Reporting : Custom Exports - Export Classes (Import Format)";
        public const string Reporting__Custom_Exports__Export_Colors_Import_Format = "Reporting : Custom Exports - Export Colors (Import Format)";
        public const string Reporting__Custom_Exports__Export_Grids_Import_Format = "Reporting : Custom Exports - Export Grids (Import Format)";

        public const string Reporting__Customer__Ticket_Analysis_by_Customer_Custom_Entry = "Reporting : Customer - Ticket Analysis by Customer Custom Entry";
        public const string Inventory_StockMaintenance_ResolveDataConflict_View = "Inventory : Stock Maintenance - Resolve Data Conflict : View";

        public const string Reporting__Custom_Exports__Leisure_Trends_export = "Reporting : Custom Exports - Leisure Trends export";
        public const string Setup__Store__Whole_Store_Discounts = "Setup : Store - Whole Store Discounts";
        public const string POS__Change_Time_Clock_for_Other_Users = "POS : Admin - Change Time Clock for Other Users";
        /// <summary>
        /// The two password reset options are separate constants under "Setup : Users", one for
        /// email and one for the security question.
        /// </summary>
        public const string Setup__Users__Allow_Email_Password_Reset = "Setup : Users - Allow Email Password Reset";
        public const string Setup__Users__Allow_Security_Question_Password_Reset = "Setup : Users - Allow Security Question Password Reset";
        public const string Reporting__POS__Untaxed_Sales = "Reporting : POS - Untaxed Sales";
        public const string Import__Internet_Sales = "Import - Internet Sales";
        public const string Reporting__Sales__Sales_Comparison = "Reporting : Sales - Sales Comparison";
        public const string Import__Prices = "Import - Prices";
        public const string Reporting__Frequent_Buyer__Expiring_Rewards = "Reporting : Frequent Buyer - Expiring Rewards";
        public const string Reporting__Frequent_Buyer__Customer_Accumulation = "Reporting : Frequent Buyer - Customer Accumulation";
        public const string Setup__Store__Manage_Restricted_Access = "Setup : Store - Manage Restricted Access";
        public const string Setup__Users__Allow_User_to_Roam = "Setup : Users - Allow User to Roam";
        /// <summary>
        /// The inventory entries spell "NonSellable" as one word, while the reporting entries below
        /// spell it "Non Sellable", so searching for one spelling misses the other.
        /// </summary>
        public const string Inventory_NonSellable_Move_Back_To_OnHand_View = "Inventory : NonSellable - Move Back To OnHand : View";
        public const string Reporting__Non_Sellable_Inventory__Export_Non_Sellable_Inventory = "Reporting : Non Sellable Inventory - Export Non Sellable Inventory";
        public const string Import__Suppliers = "Import - Suppliers";
        public const string Reporting__Non_Sellable_Inventory__Non_Sellable_Inventory = "Reporting : Non Sellable Inventory - Non Sellable Inventory";
        public const string Reporting__Non_Sellable_Inventory__Non_Sellable_Packing_Slip = "Reporting : Non Sellable Inventory - Non Sellable Packing Slip";
        public const string Reporting__POS__House_Charges_Payments_Activity = "Reporting : POS - House Charges Payments Activity";
        public const string Inventory_NonSellable_Manage_NonSellable_Batch_View = "Inventory : NonSellable - Manage NonSellable Batch : View";
        /// <summary>
        /// This text and the Process Orders entries that follow have no " : " area part and start
        /// straight with the feature name.
        /// </summary>
        public const string Find_Inventory_By_Size_View = "Find Inventory by Size - View";
        public const string Process_Orders__Print_Pick_Lists = "Process Orders - Print Pick Lists";
        public const string Process_Orders__Process_And_Ship = "Process Orders - Process And Ship";
        public const string Process_Orders__Quick_Ship = "Process Orders - Quick Ship";
        public const string Process_Orders__Void = "Process Orders - Void";
        public const string Process_Orders__Reallocate = "Process Orders - Reallocate";
        public const string Process_Orders__Auto_Allocate = "Process Orders - Auto Allocate";
        public const string Mobile_Clienteling__View = "Mobile Clienteling - View";
        public const string Custom_Exports__Last_7_Days_Sales = "Reporting : Custom Exports - Last 7 Days Sales";
        /// <summary>
        /// This entry parallels the credit card entry without processing but is a separate constant
        /// for gift cards.
        /// </summary>
        public const string POS__Admin__Accept_Gift_Cards_Without_Processing = "POS : Admin - Accept Gift Cards Without Processing";
        public const string Setup__Codes__Gift_Card_Promotion_Codes = "Setup : Codes - Gift Card Promotion Codes";
        public const string Reporting__Customer__External_Gift_Card_Reconciliation = "Reporting : Customer - External Gift Card Reconciliation";
        public const string ECommerce__Support_Page = "ECommerce - Support Page";
        public const string POS__Admin__Return_Frequent_Buyer_Reward = "POS : Admin - Return Frequent Buyer Reward";
        /// <summary>
        /// The last entry reuses the "Inventory : NonSellable" prefix with its own " : View"
        /// ending.
        /// </summary>
        public const string Add_To_NonSellable_View = "Inventory : NonSellable - Add To NonSellable : View";
    }
}
