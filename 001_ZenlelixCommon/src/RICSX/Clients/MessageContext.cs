using System;
using System.Collections.Generic;
using System.Linq;

namespace Zenlelix.Common.RICSX.Clients
{
    /// <summary>
    /// Base message context
    /// </summary>
    public class MessageContext<TP, TR> where TP : class, new() where TR : class, new()
    {
        public TP Parameters { get; set; }

        public TR Result { get; set; }

        public string MessageNumber { get; set; }

        public string CurrentServiceName { get; set; }

        public byte[] TokenByteArray { get; set; }

        public string IdentityId { get; set; }

        public string TenantId { get; set; }

        public string TenantName { get; set; }

        public int DispatchBreadth { get; set; }

        public int DispatchDepth { get; set; }

        public IEnumerable<string> RequestedTenantIds { get; set; }

        public Dictionary<string, IEnumerable<MessagePermissions>> PermissionsPerTenant { get; set; }

        /// <summary>
        /// If the result was a failure or success
        /// </summary>
        public bool IsSuccessful
        {
            // A null dispositions map counts as success, and so does an empty one; a single failed
            // service makes the whole message fail.
            get
            {
                if (ServiceDispositions == null)
                {
                    return true;
                }
                foreach (KeyValuePair<string, ServiceDisposition> entry in ServiceDispositions)
                {
                    if (entry.Value.IsSuccessful == false)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public IEnumerable<MessagePermissions> Permissions
        {
            get
            {
                // A null map, or a TenantId that is not a key, yields the empty set.
                IEnumerable<MessagePermissions> permissions = null;
                PermissionsPerTenant?.TryGetValue(TenantId, out permissions);
                return permissions ?? Enumerable.Empty<MessagePermissions>();
            }
            // The private setter exists only to throw; the value is always derived from
            // PermissionsPerTenant.
            private set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Adds a new error to the service disposition
        /// </summary>
        public void AddError(MessageErrorType errorType, string errorMessage)
        {
            // Errors raised here are filed under the fixed "brabenix9" key. An existing entry is
            // reused, so repeated calls add to one disposition.
            ServiceDisposition serviceDisposition = new ServiceDisposition("brabenix9", "brabenix9");
            // Throws if ServiceDispositions has been set to null, even though IsSuccessful
            // tolerates null.
            if (ServiceDispositions.ContainsKey("brabenix9"))
            {
                serviceDisposition = ServiceDispositions["brabenix9"];
            }
            else
            {
                ServiceDispositions["brabenix9"] = serviceDisposition;
            }
            // The errors map and each per-type list are created lazily, so duplicate messages
            // simply add up. Adding an error does not change IsSuccessful.
            serviceDisposition.Errors = serviceDisposition.Errors ?? new Dictionary<MessageErrorType, ICollection<string>>();
            serviceDisposition.Errors[errorType] = serviceDisposition.Errors.ContainsKey(errorType) ? serviceDisposition.Errors[errorType] : new List<string>();
            serviceDisposition.Errors[errorType].Add(errorMessage);
        }

        public DateTime CreatedOn { get; set; } = DateTime.UtcNow;

        public Dictionary<string, ServiceDisposition> ServiceDispositions { get; set; } = new Dictionary<string, ServiceDisposition>();
    }
}
