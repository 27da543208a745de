/*
 * Builds tenant and permission request objects and posts them by operation name through the
 * injected client. Permission reads come in three forms that share one operation. The lenient form
 * turns any failure into null; the sync and async "WithErrors" forms hand back whatever the client
 * returns or throws. Permission writes come as a sync form with no cancellation token and an async
 * form that takes one.
 */
using Zenlelix.Common.RICSX.Messages;
using Zenlelix.Common.RICSX.Messages.GetTenantPermissions;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace Zenlelix.Common.RICSX.Clients
{
    /// <summary>
    /// Wraps tenant creation, permission reads and permission writes, all sent through the shared
    /// BrabenixXClient.
    /// </summary>
    public class TenantClient
    {
        /// <summary>
        /// Set once by the constructor and used by every method; no other state is kept.
        /// </summary>
        private BrabenixXClient BrabenixXClient { get; set; }

        public TenantClient(BrabenixXClient client)
        {
            this.BrabenixXClient = client;
        }

        /// <summary>
        /// Maps positional arguments onto CreateTenantParameters: first and last become FirstName
        /// and LastName, and redirectUrl becomes RedirectUri. A null state is sent as null.
        /// </summary>
        public CreateTenantResult CreateTenant(string name, string line1, string line2, string city,
            CommonEnums.StateCodes? state, string zipCode, string phone, string first, string last, string ownerEmail, string redirectUrl, CreateTenantParameters.EmailDetailsContainer emailDetails)
        {
            var parameters = new CreateTenantParameters
            {
                AddressLine1 = line1,
                AddressLine2 = line2,
                City = city,
                EmailDetails = emailDetails,
                FirstName = first,
                LastName = last,
                Name = name,
                OwnerEmail = ownerEmail,
                PhoneNumber = phone,
                RedirectUri = redirectUrl,
                State = state,
                ZipCode = zipCode
            };

            return this.BrabenixXClient.Post<CreateTenantResult>("CreateTenant", parameters, BrabenixXApplications.Other);
        }

        public GetTenantPermissionsResult GetTenantPermissions(CancellationToken cancellationToken)
        {
            try
            {
                GetTenantPermissionsParameters parameters = new GetTenantPermissionsParameters();
                GetTenantPermissionsResult result = this.BrabenixXClient.Post<GetTenantPermissionsResult>("GetTenantPermissions", parameters, BrabenixXApplications.Other, cancellationToken);
                // A reply whose header reports failure becomes null, so callers cannot tell a
                // refused request from a thrown one.
                if (!result.Header.Success)
                {
                    return null;
                }
                return result;
            }
            catch (System.Exception)
            {
                // Every exception is caught here and reported as null. That includes cancellation
                // through cancellationToken, and a NullReferenceException raised by a null result
                // or header at the Success check.
                return null;
            }
        }

        /// <summary>
        /// Same request without the try/catch or the Success check: a failed header reaches the
        /// caller and exceptions propagate.
        /// </summary>
        public GetTenantPermissionsResult GetTenantPermissionsWithErrors(CancellationToken cancellationToken)
        {
            GetTenantPermissionsParameters parameters = new GetTenantPermissionsParameters();
            return this.BrabenixXClient.Post<GetTenantPermissionsResult>("GetTenantPermissions", parameters, BrabenixXApplications.Other, cancellationToken);
        }

        /// <summary>
        /// Async form: the token goes to PostAsync and the task is returned unawaited.
        /// </summary>
        public Task<GetTenantPermissionsResult> GetTenantPermissionsWithErrorsAsync(CancellationToken cancellationToken)
        {
            GetTenantPermissionsParameters parameters = new GetTenantPermissionsParameters();
            return this.BrabenixXClient.PostAsync<GetTenantPermissionsResult>("GetTenantPermissions", parameters, cancellationToken);
        }

        /// <summary>
        /// The synchronous write takes no cancellation token, and the permission list is forwarded
        /// as given.
        /// </summary>
        public SetTenantToTenantPermissionsResult SetTenantToTenantPermissions(string tenantIdToSet, IEnumerable<string> permissionList)
        {
            SetTenantToTenantPermissionsParameters parameters = new SetTenantToTenantPermissionsParameters
            {
                TenantId = tenantIdToSet,
                Permissions = permissionList
            };

            return this.BrabenixXClient.Post<SetTenantToTenantPermissionsResult>("SetTenantToTenantPermissions", parameters, BrabenixXApplications.Other);
        }

        /// <summary>
        /// Async write: passes the token to PostAsync and returns the unawaited task.
        /// </summary>
        public Task<SetTenantToTenantPermissionsResult> SetTenantToTenantPermissionsAsync(string tenantIdToSet, IEnumerable<string> permissionList, CancellationToken cancellationToken)
        {
            SetTenantToTenantPermissionsParameters parameters = new SetTenantToTenantPermissionsParameters
            {
                TenantId = tenantIdToSet,
                Permissions = permissionList
            };

            return this.BrabenixXClient.PostAsync<SetTenantToTenantPermissionsResult>("SetTenantToTenantPermissions", parameters, cancellationToken);
        }
    }
}
