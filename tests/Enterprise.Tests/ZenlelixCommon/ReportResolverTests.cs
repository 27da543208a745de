/*
 * Checks ReportResolverUtility's lookup of a resolver by report name, and how each resolver builds
 * the rendered RDL name from the parameters and the render type. ConvertParameters turns a string
 * dictionary into the parameters that resolvers take, and GetResolver returns null for a name it
 * does not know.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zenlelix.Common.Reporting.Resolvers;
using static Zenlelix.Common.Enumerations;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class ReportResolverTests
    {
        [Fact]
        public void Finds_the_resolver_by_report_name_and_picks_the_layout()
        {
            // The two keys are cased differently, and the expected name below shows that both are
            // still read.
            var parameters = ReportResolverUtility.ConvertParameters(new Dictionary<string, string>
            {
                { "bsgroupby", "SKUs by Class" },
                { "BSAdditionalGroupBy", "Supplier" },
            });

            // The name is cased differently from the class, and the lookup still finds
            // BestSellersResolver.
            var resolver = ReportResolverUtility.GetResolver("bestSellers");

            Assert.IsType<BestSellersResolver>(resolver);
            // "SKUs by Class" becomes SKUbyClass, and Supplier is appended after an underscore.
            Assert.Equal("BestSellers_SKUbyClass_Supplier", resolver.GetRenderedRDLName("BestSellers", parameters, RenderType.Pdf));
            Assert.Null(ReportResolverUtility.GetResolver("NoSuchReport"));
            // A null dictionary converts to an empty one.
            Assert.Empty(ReportResolverUtility.ConvertParameters(null));
        }

        [Fact]
        public void The_render_type_and_optional_or_missing_parameters_decide_as_each_resolver_says()
        {
            var none = new Dictionary<string, string>();
            var compare = new Dictionary<string, string> { { "StockStatusStoreOptions", "Compare" } };

            var stockStatus = ReportResolverUtility.GetResolver("StockStatus");
            // For CSV the stock status layout is a fixed CSV one, whatever the store option says.
            Assert.Equal("StockStatus_CSV", stockStatus.GetRenderedRDLName("StockStatus", compare, RenderType.Csv));
            // For PDF the Compare option picks the compare-stores layout.
            Assert.Equal("StockStatus_CompareStores", stockStatus.GetRenderedRDLName("StockStatus", compare, RenderType.Pdf));
            // A missing store option throws, even for CSV.
            Assert.Throws<InvalidOperationException>(() => stockStatus.GetRenderedRDLName("StockStatus", none, RenderType.Csv));

            // A resolver with no options keeps the report name as its layout.
            Assert.Equal("FinancialExport", ReportResolverUtility.GetResolver("FinancialExport").GetRenderedRDLName("FinancialExport", none, RenderType.Csv));

            var sizeGrid = new Dictionary<string, string> { { "NonSellableReportType", "SKU by Supplier" }, { "IncludeSizeDetail", "true" }, { "SizeDisplayFormat", "Grid" } };
            // The report type, size detail and display format each add a part to the name, in that
            // order.
            Assert.Equal("NonSellableInventory_Supplier_Sku_Size_Grid", ReportResolverUtility.GetResolver("NonSellableInventory").GetRenderedRDLName("NonSellableInventory", sizeGrid, RenderType.Pdf));
        }
    }
}
