// One call to the gateway stand-in as its handlers see it: the caller behind the token, the JSON
// body (property names matched ignoring case), the route values, and the errors the handler reports.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Routing;

namespace Hosts
{
    public class GatewayCall
    {
        public string Token { get; set; }

        public string TenantId { get; set; }

        public string IdentityId { get; set; }

        public JsonObject Body { get; set; }

        public RouteValueDictionary Route { get; set; }

        /// <summary>
        /// What goes into the reply's Errors; any error makes the reply a failure.
        /// </summary>
        public Dictionary<string, List<string>> Errors { get; } = new Dictionary<string, List<string>>();

        /// <summary>
        /// A field of an object as text: a string as it is, a number or bool as written, null when absent.
        /// </summary>
        public static string Text(JsonNode node, string name)
        {
            return node?[name]?.ToString();
        }

        public string Text(string name)
        {
            return Text(Body, name);
        }

        public string Path(string name)
        {
            return Route[name]?.ToString();
        }

        public int Number(string name)
        {
            return int.TryParse(Text(name), out var number) ? number : 0;
        }

        public IEnumerable<string> Texts(string name)
        {
            return (Body[name] as JsonArray)?.Select(item => item?.ToString()).ToList() ?? new List<string>();
        }

        public List<JsonObject> Objects(string name)
        {
            return (Body[name] as JsonArray)?.OfType<JsonObject>().ToList() ?? new List<JsonObject>();
        }

        /// <summary>
        /// Reports an error under the key; returns null so a handler can end with it.
        /// </summary>
        public object Error(string key, string error)
        {
            if (!Errors.TryGetValue(key, out var list))
            {
                Errors[key] = list = new List<string>();
            }
            list.Add(error);
            return null;
        }
    }
}
