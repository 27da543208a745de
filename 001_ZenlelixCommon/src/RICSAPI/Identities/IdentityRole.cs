namespace Zenlelix.Common.RICSAPI.Identities
{
    /// <summary>
    /// Acts as reference table to define what each root is for during tenant sign-up/login.
    /// </summary>
    public enum IdentityRole
    {
        /// <summary>
        /// BRABENIX
        /// </summary>
        Brabenix = 1,

        /// <summary>
        /// BRABENIX Retailer/"Subscriber" Owner
        /// </summary>
        Owner,

        /// <summary>
        /// API-key
        /// </summary>
        Api,

        /// <summary>
        /// Standard Identity
        /// </summary>
        User,

        /// <summary>
        /// Role used for checking at POS when logged in
        /// </summary>
        Salesperson,

        /// <summary>
        /// Role used for checking store and register reports
        /// </summary>
        Manager,

        /// <summary>
        /// Role used for checking inventory
        /// </summary>
        Inventory,

        /// <summary>
        /// Role used for Buyer Role
        /// </summary>
        Buyer
    }
}
