/*
 * Describes one receipt choice by id and display name, with an on switch.
 */
namespace Zenlelix.Common.RICSAPI.SaleSettings
{
    public class ReceiptOption
    {
        public bool Enabled { get; set; }
        public string ReceiptOptionDisplayName { get; set; }
        public string ReceiptOptionId { get; set; }
    }
}
