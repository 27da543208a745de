/*
 * Names the stock label to delete, by id, within a tenant.
 */
using System;

namespace Zenlelix.Common.RICSX.SyncContracts.StockLabels
{
    public class DeleteStockLabelSyncContract
    {
        public Guid StockLabelId { get; set; }
        public string TenantId { get; set; }
    }
}
