/*
 * Checks the static helpers on Enumerations. Originating-page strings map to ScannedItemType and
 * back, and an unmatched page gives UNKNOWN. Some tender and sale types require a customer. An
 * enum's member names can be listed as strings. The last test reflects over the public static
 * fields of Actions to show that no two actions share a permission text.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;
using Zenlelix.Common;
using static Zenlelix.Common.Enumerations;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class EnumerationsTests
    {
        [Fact]
        public void Maps_scan_pages_and_tells_which_tenders_and_sale_types_need_a_customer()
        {
            Assert.Equal(ScannedItemType.ReceivePurchaseOrder, GetScannedItemTypeFromOriginatingPage("ReceivePO"));
            Assert.Equal("ReceivePO", GetOriginatingPageFromScannedItemType(ScannedItemType.ReceivePurchaseOrder));
            // Page lookup is case-sensitive: the lowercase spelling falls through to UNKNOWN.
            Assert.Equal(ScannedItemType.UNKNOWN, GetScannedItemTypeFromOriginatingPage("receivepo"));
            // UNKNOWN maps to an empty page string, so it cannot round-trip and is excluded from
            // the next test.
            Assert.Equal("", GetOriginatingPageFromScannedItemType(ScannedItemType.UNKNOWN));

            // A house charge needs a customer, while store credit does not. Likewise, a layaway
            // payment needs one but a house-charge refund does not.
            Assert.True(TenderTypeRequiresCustomer(TenderType.HouseCharge));
            Assert.False(TenderTypeRequiresCustomer(TenderType.StoreCredit));
            Assert.True(TransactionSaleTypeRequiresCustomer(TransactionSaleType.LayawayPayment));
            Assert.False(TransactionSaleTypeRequiresCustomer(TransactionSaleType.RefundHouseCharge));

            // Expects the names as strings in exactly this order.
            Assert.Equal(new[] { "Ftp", "Ftps", "Sftp" }, GetStringArrayFromEnum(typeof(FtpDeliveryType)));
        }

        [Fact]
        public void Every_scan_type_but_UNKNOWN_survives_the_round_trip_through_its_page()
        {
            foreach (var type in Enum.GetValues<ScannedItemType>().Where(t => t != ScannedItemType.UNKNOWN))
            {
                // page(type) must map back to the same type. Two types sharing one page string
                // would make this fail.
                Assert.Equal(type, GetScannedItemTypeFromOriginatingPage(GetOriginatingPageFromScannedItemType(type)));
            }
        }

        [Fact]
        public void Every_action_has_its_own_permission_text()
        {
            // Reads every public static field of Actions as a string. The texts must all differ.
            var texts = typeof(Actions).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => (string)f.GetValue(null)).ToList();

            Assert.Equal(texts.Count, texts.Distinct().Count());
            Assert.Equal("Setup : Roles - View", Actions.Role_View);
        }
    }
}
