/*
 * Holds the error messages of a response header as strings.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX
{
    public class GetUserApiTokenForBrabenixXHeader
    {
        public IEnumerable<string> Errors { get; set; }
    }
}
