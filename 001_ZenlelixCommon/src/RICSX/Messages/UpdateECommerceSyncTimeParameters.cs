/*
 * Sync-time request. Orders and inventory sync default to true, SyncPrice may be left null, and an
 * unset SyncOrdersFrom reads as DateTime.MinValue.
 */
using System;

namespace Zenlelix.Common.RICSX.Messages
{
    public class UpdateECommerceSyncTimeParameters
    {
        public bool SyncOrders { get; set; } = true;
        public bool SyncInventory { get; set; } = true;
        
        public string Vendor { get; set; }
        public string AdapterLabel { get; set; }
        public DateTime SyncOrdersFrom { get; set; }
        public bool? SyncPrice { get; set; }
    }
}
