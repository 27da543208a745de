/*
 * Reply with an identity's contact fields and image URL, plus its roles grouped two ways. One
 * grouping is by tenant id; the other is by location within each tenant.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetIdentityByEmailResult : BrabenixXResponse
    {
        public string IdentityId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public Dictionary<string, List<string>> RolesPerTenantId { get; set; }
        /// <summary>
        /// Nested as tenant id → location key → role list; for example, entry ["T1"]["L1"] lists
        /// the roles held at L1 within T1.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> RolesPerLocationPerTenantId { get; set; }
        public string ImageUrl { get; set; }
    }
}
