/*
 * Maps the best-sellers report's two grouping parameters, BSGroupBy and BSAdditionalGroupBy, to
 * one of many fixed layout names for rendering, falling back to the base report name for any
 * pairing it does not list. Base and friendly names pass through unchanged, so only
 * GetRenderedRDLName carries logic. Both parameters are read up front with keys matched regardless
 * of case. The pair is then resolved by a nested switch on the primary value and then the
 * secondary value.
 */
using System.Collections.Generic;
using System.Linq;
using static Zenlelix.Common.Enumerations;

namespace Zenlelix.Common.Reporting.Resolvers
{
    public class BestSellersResolver : IReportResolver
    {
        public string GetBaseRDLName(string baseReportName, IDictionary<string, string> parameterValues)
        {
            return baseReportName;
        }

        public string GetRenderedRDLName(string baseReportName, IDictionary<string, string> parameterValues,
            RenderType renderType)
        {
            // First throws InvalidOperationException when no key matches, so both grouping
            // parameters must be present even for a grouping such as Stores that ignores the
            // second one.
            string bsGroupBy = parameterValues
                .Where(pv => pv.Key.Equals("BSGroupBy", System.StringComparison.InvariantCultureIgnoreCase))
                .Select(pv => pv.Value).First();

            string bsAdditionalGroupBy = parameterValues
                .Where(pv => pv.Key.Equals("BSAdditionalGroupBy", System.StringComparison.InvariantCultureIgnoreCase))
                .Select(pv => pv.Value).First();

            // Values are compared exactly and case-sensitively, so "Sku" and "SKUs by Supplier"
            // are distinct cases. A break out of an inner switch with no matching case falls
            // through to the base name at the end.
            switch (bsGroupBy)
            {
                // Stores ignores the additional grouping entirely.
                case "Stores":
                    return "BestSellers_Stores";
                case "Supplier":
                    // The inner cases leave out the primary grouping itself, so Supplier paired
                    // with Supplier returns the base report.
                    switch (bsAdditionalGroupBy)
                    {
                        case "None":
                            return "BestSellers_Supplier";
                        case "Class":
                            return "BestSellers_Supplier_Class";
                        case "Custom Entry":
                            return "BestSellers_Supplier_CustomEntry";
                    }
                    break;
                case "Class":
                    switch (bsAdditionalGroupBy)
                    {
                        case "None":
                            return "BestSellers_Class";
                        case "Supplier":
                            return "BestSellers_Class_Supplier";
                        case "Custom Entry":
                            return "BestSellers_Class_CustomEntry";
                    }
                    break;
                case "Custom Entry":
                    switch (bsAdditionalGroupBy)
                    {
                        case "None":
                            return "BestSellers_CustomEntry";
                        case "Supplier":
                            return "BestSellers_CustomEntry_Supplier";
                        case "Class":
                            return "BestSellers_CustomEntry_Class";
                    }
                    break;
                // Sku with Supplier and SKUs by Supplier with None both resolve to
                // BestSellers_SKU_Supplier. The Class and Custom Entry pairs share layouts in the
                // same way.
                case "Sku":
                    switch (bsAdditionalGroupBy)
                    {
                        case "None":
                            return "BestSellers_SKU";
                        case "Supplier":
                            return "BestSellers_SKU_Supplier";
                        case "Class":
                            return "BestSellers_SKU_Class";
                        case "Custom Entry":
                            return "BestSellers_SKU_CustomEntry";
                    }
                    break;
                case "SKUs by Supplier":
                    switch (bsAdditionalGroupBy)
                    {
                        case "None":
                            return "BestSellers_SKU_Supplier";
                        case "Class":
                            return "BestSellers_SKUbySupplier_Class";
                        case "Custom Entry":
                            return "BestSellers_SKUbySupplier_CustomEntry";
                    }
                    break;
                case "SKUs by Class":
                    switch (bsAdditionalGroupBy)
                    {
                        case "None":
                            return "BestSellers_SKU_Class";
                        case "Supplier":
                            return "BestSellers_SKUbyClass_Supplier";
                        case "Custom Entry":
                            return "BestSellers_SKUbyClass_CustomEntry";
                    }
                    break;
                case "SKUs by Custom Entry":
                    switch (bsAdditionalGroupBy)
                    {
                        case "None":
                            return "BestSellers_SKU_CustomEntry";
                        case "Supplier":
                            return "BestSellers_SKUbyCustomEntry_Supplier";
                        case "Class":
                            return "BestSellers_SKUbyCustomEntry_Class";
                    }
                    break;
            }
            // Reached for an unlisted primary value or an unlisted secondary value, for example
            // BSGroupBy "Class" with BSAdditionalGroupBy "Class".
            return baseReportName;
        }

        public string GetFriendlyName(string friendlyName, IDictionary<string, string> parameterValues)
        {
            return friendlyName;
        }
    }
}
