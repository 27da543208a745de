/*
 * Picks the rendered layout for the non-sellable inventory report from its grouping parameter. For
 * SKU-level groupings, two size options also choose between no size detail, a size column layout
 * and a size grid layout. All three parameters are read first. A switch on the grouping then
 * returns a fixed layout name, or the base name for an unknown grouping; base and friendly names
 * are returned unchanged.
 */
using System.Linq;
using static Zenlelix.Common.Enumerations;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class NonSellableInventoryResolver : IReportResolver
    {
        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(
            string baseReportName,
            IDictionary<string, string> parameterValues,
            RenderType renderType)
        {
            // First throws if NonSellableReportType is missing. The key is matched regardless of
            // case.
            string groupBy = parameterValues
            .Where(pv => pv.Key.Equals("NonSellableReportType", System.StringComparison.InvariantCultureIgnoreCase))
            .Select(pv => pv.Value).First();

            bool includeSizeDetail = false;
            // First pulls only the first matching entry, so TryParse runs once on it and writes
            // includeSizeDetail. First still throws when the key is absent, and an unparsable
            // value leaves the flag false.
            parameterValues
            .Where(pv => pv.Key.Equals("IncludeSizeDetail", System.StringComparison.InvariantCultureIgnoreCase))
            .Select(pv => bool.TryParse(pv.Value, out includeSizeDetail)).First();

            // FirstOrDefault yields null when the key is missing, which simply disables the grid.
            string sizeDisplayFormat = parameterValues
            .Where(pv => pv.Key.Equals("SizeDisplayFormat", System.StringComparison.InvariantCultureIgnoreCase))
            .Select(pv => pv.Value).FirstOrDefault();

            // The grid needs both conditions, and the "Grid" comparison is case-sensitive. For
            // example, IncludeSizeDetail "true" with SizeDisplayFormat "Grid" gives the grid
            // layout, while any other format gives the column layout.
            bool useSizeGrid = includeSizeDetail && sizeDisplayFormat == "Grid";

            // Store, Supplier, Class and Batch ignore the size options. Only the four SKU
            // groupings test them, checking the grid form before the column form.
            switch (groupBy)
            {
                case "Store":
                    return "NonSellableInventory_Store";
                case "Supplier":
                    return "NonSellableInventory_Supplier";
                case "Class":
                    return "NonSellableInventory_Class";
                case "Batch":
                    return "NonSellableInventory_Batch";
                case "SKU":
                    if (useSizeGrid)
                    {
                        return "NonSellableInventory_Sku_Size_Grid";
                    }
                    else if (includeSizeDetail)
                    {
                        return "NonSellableInventory_Sku_Size_Column";
                    }
                    return "NonSellableInventory_Sku";
                case "SKU by Supplier":
                    if (useSizeGrid)
                    {
                        return "NonSellableInventory_Supplier_Sku_Size_Grid";
                    }
                    else if (includeSizeDetail)
                    {
                        return "NonSellableInventory_Supplier_Sku_Size_Column";
                    }
                    return "NonSellableInventory_Supplier_Sku";
                case "SKU by Class":
                    if (useSizeGrid)
                    {
                        return "NonSellableInventory_Class_Sku_Size_Grid";
                    }
                    else if (includeSizeDetail)
                    {
                        return "NonSellableInventory_Class_Sku_Size_Column";
                    }
                    return "NonSellableInventory_Class_Sku";
                case "SKU by Batch":
                    if (useSizeGrid)
                    {
                        return "NonSellableInventory_Batch_Sku_Size_Grid";
                    }
                    else if (includeSizeDetail)
                    {
                        return "NonSellableInventory_Batch_Sku_Size_Column";
                    }
                    return "NonSellableInventory_Batch_Sku";
                default:
                    return baseReportName;
            }
        }

        public string GetFriendlyName(
            string friendlyName,
            IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
