namespace Zenlelix.Common.RICSX
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    /// <summary>
    /// BrabenixXAutoTransferInventory
    /// </summary>
    public class BrabenixXAutoTransferInventory
    {
        /// <summary>
        /// Gets or sets the product item 
        /// </summary>
        public Guid ProductItemId { get; set; }

        /// <summary>
        /// Gets or sets the Quanity
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Gets or sets the branch to send inventory
        /// </summary>
        public Guid FromOrganizationId { get; set; }

        /// <summary>
        /// Gets or sets the branch to receive inventory
        /// </summary>
        public Guid ToOrganizationId { get; set; }

        /// <summary>
        /// Gets or sets the transfer time
        /// </summary>
        public DateTime SaleDateTime { get; set; }
    }
}
