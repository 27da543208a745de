/*
 * Pairs a terminal id with a Contract to post for signature on that terminal. Validate checks the
 * id first and then the nested contract.
 */
namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PostContractForSignatureWithTerminalRequest
    {
        public PostContractForSignatureWithTerminalRequest()
        {
        }

        public PostContractForSignatureWithTerminalRequest(int? terminalId = default(int?), Contract contract = default(Contract))
        {
            TerminalId = terminalId;
            Contract = contract;
        }

        [JsonProperty(PropertyName = "terminalId")]
        public int? TerminalId { get; set; }

        [JsonProperty(PropertyName = "contract")]
        public Contract Contract { get; set; }

        /// <summary>
        /// A null TerminalId passes. An id of 0 or any negative id throws InclusiveMinimum before
        /// Contract is looked at. A null Contract is accepted without error.
        /// </summary>
        public virtual void Validate()
        {
            if (TerminalId > long.MaxValue)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "TerminalId", long.MaxValue);
            }
            if (TerminalId < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "TerminalId", 1);
            }
            if (Contract != null)
            {
                Contract.Validate();
            }
        }
    }
}
