/*
 * Wraps a batch of sale contracts; the list starts empty, so it is never null unless replaced.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.SyncContracts.Sales
{
    public class HistoricalSalesSyncContract
    {
        public List<SaleSyncContract> HistoricalSalesBatch { get; set; } = new List<SaleSyncContract>();
    }
}
