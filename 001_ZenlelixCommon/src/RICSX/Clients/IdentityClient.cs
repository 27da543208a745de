/*
 * Turns plain arguments into identity parameter objects and passes them to the shared
 * BrabenixXClient with BrabenixXApplications.Other. The message name comes from nameof of each
 * method, so the name sent matches the method name.
 */
using System.Collections.Generic;

using Zenlelix.Common.RICSX.Messages;

using Newtonsoft.Json;

namespace Zenlelix.Common.RICSX.Clients
{
  /// <summary>
  /// Wraps identity calls sent through a shared BrabenixXClient; each method posts one parameter object
  /// and returns the typed result.
  /// </summary>
  public class IdentityClient
  {
    private BrabenixXClient BrabenixXClient { get; set; }

    public IdentityClient(BrabenixXClient client)
    {
      this.BrabenixXClient = client;
    }

    public CreateIdentityBrabenixResult CreateIdentityBrabenix(string tenantId, string email, string firstName, string lastName, string redirectUri, string phoneNumber, CreateIdentityBrabenixParameters.EmailDetailsContainer emailDetails, List<string> roleNames, string brabenix9UserId)
    {
      // Arguments map one to one onto the parameter object. None is checked or defaulted here, so
      // nulls are passed into param unchanged.
      CreateIdentityBrabenixParameters param = new CreateIdentityBrabenixParameters()
      {
        TenantId = tenantId,
        EmailAddress = email,
        FirstName = firstName,
        LastName = lastName,
        RedirectUri = redirectUri,
        PhoneNumber = phoneNumber,
        EmailDetails = emailDetails,
        RoleNames = roleNames,
        Brabenix9UserId = brabenix9UserId
      };

      // nameof yields "CreateIdentityBrabenix", so renaming this method also changes the message
      // name that is sent.
      return this.BrabenixXClient.Post<CreateIdentityBrabenixResult>(nameof(CreateIdentityBrabenix), param, BrabenixXApplications.Other);
    }

    public GetIdentityByEmailResult GetIdentityByEmail(string emailAddress)
    {
      GetIdentityByEmailParameters param = new GetIdentityByEmailParameters()
      {
        EmailAddress = emailAddress
      };

      // Only the email address is sent, and the typed result from the shared client is returned
      // without further checks.
      return this.BrabenixXClient.Post<GetIdentityByEmailResult>(nameof(GetIdentityByEmail), param, BrabenixXApplications.Other);
    }
  }
}
