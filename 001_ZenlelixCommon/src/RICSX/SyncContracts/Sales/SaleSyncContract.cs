/*
 * Top-level record of one sale. It carries the ids of the account, location, terminal, batch and
 * tenant, cashier and receipt details, the recipient and the invoice, with version "1".
 */
namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class SaleSyncContract
    {
        public string AccountId { get; set; }

        public string BatchId { get; set; } = string.Empty;

        public string CashierEmail { get; set; } = string.Empty;

        public string LocationId { get; set; } = string.Empty;

        public string ManagerActionIdentityId { get; set; }

        public string Memo { get; set; }

        public string Originator { get; set; }

        public string OriginId { get; set; }

        public string ReceiptEmail { get; set; }

        public string ReceiptPhoneNumber { get; set; }
        
        public Recipient Recipient { get; set; }

        /// <summary>
        /// Set to the current UTC time when the object is created, so an instance whose date is
        /// never assigned carries its creation time.
        /// </summary>
        public System.DateTime SaleDate { get; set; } = System.DateTime.UtcNow;

        public string SaleId { get; set; } = string.Empty;

        /// <summary>
        /// Starts as Invoiced until it is set otherwise.
        /// </summary>
        public SaleStatus SaleStatus { get; set; } = SaleStatus.Invoiced;

        public string SalesAssociateId { get; set; }

        /// <summary>
        /// Has no initializer, so an unset sale type holds the enum's default value.
        /// </summary>
        public SaleType SaleType { get; set; }

        public string TerminalId { get; set; } = string.Empty;

        /// <summary>
        /// Gets the version of this contract.
        /// </summary>
        public string Version => "1";

        public InvoiceSyncContract Invoice { get; set; }
        
        public string TenantId { get; set; }
    }
}
