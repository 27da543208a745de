/*
 * Round-trips AutoGeneratePOProperties through GetSerializedString and GetInstance. It also checks
 * that input holding no settings, a JSON null or an empty object, still gives an instance with the
 * default sort order.
 */
using System;
using Xunit;
using Zenlelix.Common.AutoGeneratePO;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class AutoGeneratePOPropertiesTests
    {
        [Fact]
        public void Settings_survive_their_JSON_and_missing_ones_take_the_defaults()
        {
            var billTo = Guid.NewGuid();
            var stored = new AutoGeneratePOProperties
            {
                BillToOrganizationId = billTo,
                SortOrder = "Supplier",
                Period1FromDate = new DateTime(2024, 1, 1),
                Period2ToDate = null,
                ReorderType = 2,
            }.GetSerializedString();

            // GetInstance restores each value that was set from the stored JSON.
            var settings = AutoGeneratePOProperties.GetInstance(stored);

            Assert.Equal(billTo, settings.BillToOrganizationId);
            Assert.Equal("Supplier", settings.SortOrder);
            Assert.Equal(new DateTime(2024, 1, 1), settings.Period1FromDate);
            Assert.Equal(2, settings.ReorderType);

            // Both inputs return an instance whose SortOrder is Class, so reading a setting from
            // it does not fail on null.
            Assert.Equal("Class", AutoGeneratePOProperties.GetInstance("null").SortOrder);
            Assert.Equal("Class", AutoGeneratePOProperties.GetInstance("{}").SortOrder);
        }
    }
}
