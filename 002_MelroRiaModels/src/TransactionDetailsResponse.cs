/*
 * Response envelope around one Transaction, adding the action id, success flag, response code,
 * detail list and duration. Validate reaches only into the transaction, which in turn validates
 * its shipping, account-holder and reconciliation data. The envelope fields themselves are not
 * checked.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelroRia.Models {
    public class TransactionDetailsResponse {

        public TransactionDetailsResponse() {
        }

        public TransactionDetailsResponse(Transaction transaction = default(Transaction), System.Guid? actionGuid = default(System.Guid?), bool? isSuccessful = default(bool?), int? responseCode = default(int?), IList<ResponseDetail> responseDetails = default(IList<ResponseDetail>), long? durationInMilliseconds = default(long?)) {
            this.Transaction = transaction;
            this.ActionGuid = actionGuid;
            this.IsSuccessful = isSuccessful;
            this.ResponseCode = responseCode;
            this.ResponseDetails = responseDetails;
            this.DurationInMilliseconds = durationInMilliseconds;
        }

        /// <summary>
        /// Transaction may be null, in which case Validate does nothing and the response passes.
        /// </summary>
        [JsonProperty(PropertyName = "transaction")]
        public Transaction Transaction { get; set; }

        [JsonProperty(PropertyName = "actionGuid")]
        public System.Guid? ActionGuid { get; set; }

        [JsonProperty(PropertyName = "isSuccessful")]
        public bool? IsSuccessful { get; set; }

        [JsonProperty(PropertyName = "responseCode")]
        public int? ResponseCode { get; set; }

        [JsonProperty(PropertyName = "responseDetails")]
        public IList<ResponseDetail> ResponseDetails { get; set; }

        [JsonProperty(PropertyName = "durationInMilliseconds")]
        public long? DurationInMilliseconds { get; set; }

        /// <summary>
        /// A ValidationException thrown inside Transaction.Validate is not caught here, so it
        /// propagates unchanged to the caller.
        /// </summary>
        public virtual void Validate() {
            if (this.Transaction != null) {
                this.Transaction.Validate();
            }
        }
    }
}
