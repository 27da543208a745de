/*
 * Holds device options for sales: cash counting, a timeout id, a location override and the
 * ManagerActions settings.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class DeviceSettings
    {
        public bool? CashCountEnabled { get; set; }

        public string DeviceTimeoutId { get; set; }

        public bool? LocationsCanOverride { get; set; }

        public ManagerActions ManagerActions { get; set; }
    }
}
