/*
 * Request filter naming tax ids and location ids as sequences.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class GetTaxesParameters
    {
        public IEnumerable<string> TaxIds { get; set; }
        public IEnumerable<string> LocationIds { get; set; }
    }
}
