namespace Zenlelix.Common.RICSX.Messages
{
    /// <summary>
    /// Holds nothing beyond what BrabenixXResponse holds.
    /// </summary>
    public class SetPurchaseOrdersResult : BrabenixXResponse
    {
    }
}
