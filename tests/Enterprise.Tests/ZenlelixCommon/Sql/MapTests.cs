/*
 * Covers the per-organization maps that tie outside tax, tender, terminal, location and user ids
 * to internal ids. Most tests write a first map with UpsertMany, then upsert the same outside key
 * with a new target, and load by store owner to show that the second write replaced the first
 * rather than adding a row. The loaded maps are expected to carry text from the joined Tax, Tender
 * or Terminal rows. The last test pins the order in which TryResolveUserId falls back from a user
 * id to an email to the vendor's user.
 */
using System;
using System.Linq;
using Xunit;
using Zenlelix.Common.RICSX;

namespace Enterprise.Tests.ZenlelixCommon.Sql
{
    public class MapTests
    {
        private static readonly string Cs = StandIns.ConnectionString;

        [Fact]
        public void Tax_maps_are_upserted_by_outside_id_and_loaded_with_the_tax_description()
        {
            var org = Guid.NewGuid();
            var stateTax = Guid.NewGuid();
            var other = Guid.NewGuid();
            // Only stateTax gets a Tax row, and other has none, so its loaded description is
            // expected to be null; a map without a matching tax is still returned.
            Db.Execute("insert into Tax values ($1, 'State tax')", stateTax);

            BrabenixXTaxMap.UpsertMany(Cs, new[]
            {
                new BrabenixXTaxMap { OrganizationId = org, TaxId = "T1", MappedTaxId = Guid.NewGuid(), ModifiedBy = "a" },
                new BrabenixXTaxMap { OrganizationId = org, TaxId = "T2", MappedTaxId = other },
            });
            // This uses the same organization and TaxId "T1" as the first batch entry, so
            // afterwards exactly one T1 row is expected, now holding stateTax and ModifiedBy "b".
            new BrabenixXTaxMap { OrganizationId = org, TaxId = "T1", MappedTaxId = stateTax, ModifiedBy = "b" }.Upsert(Cs);

            var maps = BrabenixXTaxMap.LoadAllByStoreOwner(Cs, org).OrderBy(m => m.TaxId).ToList();
            // T2 was written without ModifiedBy, so null is expected for it.
            Assert.Equal(new[] { ("T1", stateTax, "State tax", "b"), ("T2", other, null, null) }, maps.Select(m => (m.TaxId, m.MappedTaxId, m.Description, m.ModifiedBy)));
        }

        [Fact]
        public void Tender_maps_are_upserted_loaded_with_their_tender_and_deleted()
        {
            var org = Guid.NewGuid();
            var visa = Guid.NewGuid();
            var cash = Guid.NewGuid();
            // The third column values 4 and 1 are expected to load back as the tender type names
            // 'Visa' and 'Cash'.
            Db.Execute("insert into Tender values ($1, 'Visa', 4), ($2, 'Cash', 1)", visa, cash);

            BrabenixXTenderMap.UpsertMany(Cs, new[]
            {
                new BrabenixXTenderMap { OrganizationId = org, TenderType = "card", IssuerType = "visa", TenderId = cash },
                new BrabenixXTenderMap { OrganizationId = org, TenderType = "cash", TenderId = cash },
            });
            // The card/visa map first points at cash; this upsert on the same TenderType and
            // IssuerType repoints it to visa instead of adding a third map.
            BrabenixXTenderMap.Upsert(Cs, new BrabenixXTenderMap { OrganizationId = org, TenderType = "card", IssuerType = "visa", TenderId = visa });

            var maps = BrabenixXTenderMap.LoadAllByStoreOwner(Cs, org).OrderBy(m => m.TenderType).ToList();
            Assert.Equal(new[] { ("card", "visa", "Visa", "Visa"), ("cash", null, "Cash", "Cash") }, maps.Select(m => (m.TenderType, m.IssuerType, m.Description, m.Brabenix9TenderType)));

            // Delete takes the tender id and then the organization; afterwards only the card map,
            // now on visa, is expected to remain.
            BrabenixXTenderMap.Delete(Cs, cash, org);
            Assert.Equal(visa, BrabenixXTenderMap.LoadAllByStoreOwner(Cs, org).Single().TenderId);
        }

        [Fact]
        public void Terminal_maps_are_upserted_and_loaded_with_their_terminal()
        {
            var org = Guid.NewGuid();
            var terminal = Guid.NewGuid();
            // The seeded name is expected back as the map's Memo, and the third column value 2 as
            // the TerminalType "Web".
            Db.Execute("insert into Terminal values ($1, 'Front desk', 2)", terminal);

            BrabenixXTerminalMap.UpsertMany(Cs, new[] { new BrabenixXTerminalMap { OrganizationId = org, TerminalId = "web-1", MappedTerminalId = Guid.NewGuid() } });
            new BrabenixXTerminalMap { OrganizationId = org, TerminalId = "web-1", MappedTerminalId = terminal, ModifiedBy = "b" }.Upsert(Cs);

            var map = BrabenixXTerminalMap.LoadAllByStoreOwner(Cs, org).Single();
            Assert.Equal(("web-1", terminal, "Front desk", "Web", "b"), (map.TerminalId, map.MappedTerminalId, map.Memo, map.TerminalType, map.ModifiedBy));
        }

        [Fact]
        public void Location_and_user_maps_are_upserted_and_loaded()
        {
            var org = Guid.NewGuid();
            var location = Guid.NewGuid();
            var user = Guid.NewGuid();

            BrabenixXLocationMap.UpsertMany(Cs, new[] { new BrabenixXLocationMap { OrganizationId = org, LocationId = "L1", MappedOrganizationId = Guid.NewGuid() } });
            new BrabenixXLocationMap { OrganizationId = org, LocationId = "L1", MappedOrganizationId = location }.Upsert(Cs);
            BrabenixXUserMap.UpsertMany(Cs, new[] { new BrabenixXUserMap { OrganizationId = org, UserId = "u1", MappedUserId = Guid.NewGuid(), ModifiedBy = "a" } });
            // The second upsert adds BrabenixXIdentityId and changes ModifiedBy from "a" to "b";
            // both are expected to be updated on the single row.
            new BrabenixXUserMap { OrganizationId = org, UserId = "u1", MappedUserId = user, BrabenixXIdentityId = "id-1", ModifiedBy = "b" }.Upsert(Cs);

            Assert.Equal(("L1", location), BrabenixXLocationMap.LoadAllByStoreOwner(Cs, org).Select(m => (m.LocationId, m.MappedOrganizationId)).Single());
            Assert.Equal(("u1", user, "id-1", "b"), BrabenixXUserMap.LoadAllByStoreOwner(Cs, org).Select(m => (m.UserId, m.MappedUserId, m.BrabenixXIdentityId, m.ModifiedBy)).Single());
        }

        [Fact]
        public void TryResolveUserId_takes_the_user_id_then_the_email_then_the_vendors_user()
        {
            var org = Guid.NewGuid();
            var byId = Guid.NewGuid();
            var byEmail = Guid.NewGuid();
            var vendorUser = Guid.NewGuid();
            Db.Execute("insert into BrabenixUser values ($1, $3, 'id@example.com'), ($2, $3, 'Mail@Example.com')", byId, byEmail, org);
            BrabenixXECommerceOrganization.Insert(Cs, org, "Shopify", "Main", vendorUser, null);

            // byId exists, so it wins even though the email would match byEmail.
            Assert.Equal(byId, BrabenixXUserMap.TryResolveUserId(Cs, org, "mail@example.com", byId, "Shopify"));
            // An unknown user id falls through to the email match.
            Assert.Equal(byEmail, BrabenixXUserMap.TryResolveUserId(Cs, org, "mail@example.com", Guid.NewGuid(), "Shopify"));
            // A blank email and a null id fall back to the vendor user of the "Shopify" e-commerce
            // organization inserted above.
            Assert.Equal(vendorUser, BrabenixXUserMap.TryResolveUserId(Cs, org, " ", null, "Shopify"));
            // With no id, no matching email and no vendor, null is expected.
            Assert.Null(BrabenixXUserMap.TryResolveUserId(Cs, org, "nobody@example.com", null, null));
        }
    }
}
