/*
 * Request holding only the Amazon seller id to look up.
 */
namespace Zenlelix.Common.RICSX.Messages
{
    public class CheckExistingAmazonIdParameters
    {
        public string AmazonSellerId { get; set; }
    }
}
