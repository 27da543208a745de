/*
 * One stock label record, with its product, item, print set and audit fields, and the tenant it
 * belongs to.
 */
using System;

namespace Zenlelix.Common.RICSX.SyncContracts.StockLabels
{
    public class StockLabelSyncContract
    {
        public DateTime? CreatedOn { get; set; }
        public DateTime? DateEntered { get; set; }
        public Guid? EnteredByUserId { get; set; }
        public Guid? IdentifierId { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public Guid? OrganizationId { get; set; }
        public int? PrintSetSequence { get; set; }
        /// <summary>
        /// ProductItemId, StockLabelId and ProductId are non-nullable Guids and hold Guid.Empty
        /// when unset; every other field is nullable or a string.
        /// </summary>
        public Guid  ProductItemId { get; set; }
        public int? Quantity { get; set; }
        public Guid StockLabelId { get; set; }
        public Guid? StockLabelPrintSetId { get; set; }
        public string TenantId { get; set; }
        public Guid ProductId { get; set; }
    }
}
