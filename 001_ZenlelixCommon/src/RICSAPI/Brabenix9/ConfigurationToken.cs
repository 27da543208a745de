namespace Zenlelix.Common.RICSAPI.Brabenix9
{
    /// <summary>
    /// Pairs a tenant with its Brabenix9 token.
    /// </summary>
    public class ConfigurationToken
    {
        public string TenantId { get; set; }
        public string Brabenix9Token { get;set; }
    }
}
