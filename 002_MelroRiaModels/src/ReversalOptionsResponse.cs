using Newtonsoft.Json;
using System.Collections.Generic;

namespace MelroRia.Models
{
    /// <summary>
    /// The ways a transaction can still be reversed, and the amount a refund may return.
    /// </summary>
    public class ReversalOptionsResponse : Response
    {
        /// <summary>
        /// Initializes a new instance of the ReversalOptionsResponse class.
        /// </summary>
        public ReversalOptionsResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReversalOptionsResponse class.
        /// </summary>
        /// <param name="reversalOptions">Possible values include: 0 = Void, 1 = Refund,
        /// 2 = PartialRefund</param>
        public ReversalOptionsResponse(IList<int?> reversalOptions = default(IList<int?>), double? refundableAmount = default(double?))
        {
            ReversalOptions = reversalOptions;
            RefundableAmount = refundableAmount;
        }

        /// <summary>
        /// Possible values include: 0 = Void, 1 = Refund, 2 = PartialRefund
        /// </summary>
        [JsonProperty(PropertyName = "reversalOptions")]
        public IList<int?> ReversalOptions { get; set; }

        [JsonProperty(PropertyName = "refundableAmount")]
        public double? RefundableAmount { get; set; }
    }
}
