/*
 * Shared constants: Mailgun API settings for sending mail and fixed identifiers for system users,
 * a role and an organization.
 */
using System;

namespace Zenlelix.Common
{
  public static class Constants
  {
    public const string MAILGUN_API_KEY = "<MAILGUN_API_KEY>";
    public const string MAILGUN_URL = "https://api.mailgun.net/v3";
    public const string MAILGUN_DOMAIN = "mail.example";
    /// <summary>
    /// These are static readonly rather than const because C# allows const only for built-in types
    /// such as strings and numbers, not Guid.
    /// </summary>
    public static readonly Guid BrabenixSystemUserId = new Guid("695C7833-D54C-44DC-A773-A3B3758808F0");
    public static readonly Guid RoamingUsersRoleId = new Guid("89DCA675-2D15-43D3-8CAE-0C4D9AD99108");
    public static readonly Guid BrabenixAsnAutoReceiveUserId = new Guid("56F32CD7-860C-4734-9878-BE97B8058A15");
    public static readonly Guid BrabenixOrganizationId = new Guid("57966910-C5EF-400A-8FC4-615159D95C2D");
  }
}
