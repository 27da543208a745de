/*
 * Holds an optional HTTP status and a message; it is not throwable, as it isn't an Exception.
 */
using System.Net;

namespace Zenlelix.Common.RICSX {
    public class BrabenixXException {
        public HttpStatusCode? StatusCode { get; set; }
        public string Message { get; set; }
        public BrabenixXException() { }
    }
}
