using System;
namespace Zenlelix.Common.RICSX
{
    /// <summary>
    /// Settings a POS terminal uses to reach the web service.
    /// </summary>
    public interface TerminalInformation
    {
        /// <summary>
        /// The Bridge uses this to know which store details to bring back for the terminal.
        /// </summary>
        int StoreCode { get; set; }

        /// <summary>
        /// The users in this subscription can only access stores defined within the subscription’s list of Stores.
        /// </summary>
        Guid TerminalId { get; set; }

        /// <summary>
        /// If authentication is required the Bridge (communications module for the POS), this the login used to communicate with the BRABENIX Web Service
        /// </summary>
        string WebTerminalLogin { get; set; }

        /// <summary>
        /// If authentication is required the Bridge (communications module for the POS), this the password used to communicate with the BRABENIX Web Service
        /// </summary>
        string WebTerminalPassword { get; set; }

        /// <summary>
        /// The maximum row count used for query and searching. This value controls the number of rows that will be returned by the server.
        /// </summary>
        int MaxRowQty { get; set; }

        /// <summary>
        /// Subscription that this terminal belongs to.
        /// </summary>
        Guid WebTerminalSubscriptionId { get; set; }

        /// <summary>
        /// Type name of a task, stored as text.
        /// </summary>
        string FullyQualifiedTaskType { get; set; }

        string WebServiceURL { get; set; }
    }
}
