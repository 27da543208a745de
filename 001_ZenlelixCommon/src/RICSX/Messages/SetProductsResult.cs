/*
 * Upsert reply counting added, updated and failed products. Errors starts as an empty list, so
 * messages can be appended directly.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
    public class SetProductsResult : BrabenixXResponse
    {
        public int Added { get; set; }
        public int Updated { get; set; }
        public int Failed { get; set; }
        public List<string> Errors { get; set; } = new List<string>();
    }
}
