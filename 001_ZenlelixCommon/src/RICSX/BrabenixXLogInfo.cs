/*
 * Gathers one call's details for logging: a message name, tenant and identity ids, the parameters
 * sent and the BrabenixXResponse received. The two Serialized properties make JSON on every read
 * and leave out null-valued properties.
 */
using Newtonsoft.Json;

namespace Zenlelix.Common.RICSX {
    public class BrabenixXLogInfo {
        public string MessageName { get; set; }
        /// <summary>
        /// Null when Result or its Header is null; Success follows the same rule.
        /// </summary>
        public string MessageNumber { get { return Result?.Header?.MessageNumber; } }
        public string TenantId { get; set; }
        public string IdentityId { get; set; }
        public bool? Success { get { return Result?.Header?.Success; } }
        public object Parameters { get; set; }
        public string SerializedParameters {
            get {
                if (Parameters == null) return null;
                return JsonConvert.SerializeObject(Parameters, Settings);
            }
        }
        public BrabenixXResponse Result { get; set; }
        public string SerializedResult {
            get {
                if (Result == null) return null;
                return JsonConvert.SerializeObject(Result, Settings);
            }
        }

        private JsonSerializerSettings Settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        public BrabenixXLogInfo() { }
    }
}
