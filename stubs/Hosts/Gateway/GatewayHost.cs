// Stand-in for the product's message gateway under /gateway/: named messages posted as JSON
// ({Message}, or {Message}async answered 202 and fetched later through GetResult) with replies in the
// `_header` envelope, and the REST API under /gateway/api/. The areas of messages (identities,
// tenants, products...) are the IGatewayArea classes of this folder, found and mapped at start.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Hosts
{
    public class GatewayHost
    {
        /// <summary>
        /// The application token the gateway knows from the start; it acts for the tenant "gateway".
        /// </summary>
        public const string ApiToken = "gateway-api-token";

        private static readonly JsonNodeOptions NodeOptions = new JsonNodeOptions { PropertyNameCaseInsensitive = true };

        // Every handler runs under this lock, so the areas keep their state in plain collections.
        private readonly object gate = new object();
        private readonly Dictionary<string, Func<GatewayCall, object>> messages = new Dictionary<string, Func<GatewayCall, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, (string TenantId, string IdentityId)> tokens = new Dictionary<string, (string, string)> { [ApiToken] = ("gateway", null) };
        private readonly ConcurrentDictionary<string, Task<IResult>> results = new ConcurrentDictionary<string, Task<IResult>>();
        private readonly HashSet<string> failNext = new HashSet<string>();
        private readonly List<IGatewayArea> areas = typeof(GatewayHost).Assembly.GetTypes()
            .Where(t => t.IsClass && !t.IsAbstract && typeof(IGatewayArea).IsAssignableFrom(t))
            .Select(t => (IGatewayArea)Activator.CreateInstance(t)).ToList();
        private WebApplication app;

        public T Area<T>() where T : IGatewayArea => areas.OfType<T>().Single();

        public void Map(WebApplication app)
        {
            this.app = app;
            app.MapPost("/gateway/{message}", Dispatch);
            foreach (var area in areas)
            {
                area.Map(this);
            }
        }

        /// <summary>
        /// Answers the message of this name, and its async form, with what the handler returns.
        /// </summary>
        public void Message(string name, Func<GatewayCall, object> handler)
        {
            messages[name] = handler;
        }

        /// <summary>
        /// Answers a REST call at /gateway/api/{pattern} with the bare JSON of what the handler
        /// returns: 400 with the errors it reported, 404 when it returns null.
        /// </summary>
        public void Rest(string method, string pattern, Func<GatewayCall, object> handler)
        {
            app.MapMethods("/gateway/api/" + pattern, new[] { method }, async (HttpContext context) =>
            {
                var call = await Read(context);
                if (call == null)
                {
                    return Results.Unauthorized();
                }
                JsonNode result;
                lock (gate)
                {
                    result = JsonSerializer.SerializeToNode(handler(call));
                }
                return call.Errors.Count > 0 ? Json(400, JsonSerializer.SerializeToNode(call.Errors))
                    : result == null ? Results.NotFound() : Json(200, result);
            });
        }

        /// <summary>
        /// Gives a new token that acts for the tenant and identity; called from handlers.
        /// </summary>
        public string IssueToken(string tenantId, string identityId)
        {
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = (tenantId, identityId);
            return token;
        }

        /// <summary>
        /// Makes the next message sent with this token fail with a 500.
        /// </summary>
        public void FailNext(string token)
        {
            lock (gate)
            {
                failNext.Add(token);
            }
        }

        private async Task<IResult> Dispatch(HttpContext context, string message)
        {
            var call = await Read(context);
            if (call == null)
            {
                return Envelope(401, new JsonObject(), Problem("Token", "The Token header is missing or unknown."), null);
            }
            if (message.Equals("GetResult", StringComparison.OrdinalIgnoreCase))
            {
                var number = call.Text("MessageNumber") ?? string.Empty;
                return !results.TryGetValue(number, out var result) ? Envelope(404, new JsonObject(), Problem("MessageNumber", "No message has this number."), null)
                    : result.IsCompleted ? result.Result : Envelope(202, new JsonObject(), null, number);
            }
            var sendAsync = message.EndsWith("async", StringComparison.OrdinalIgnoreCase) && messages.ContainsKey(message[..^5]);
            if (!messages.TryGetValue(sendAsync ? message[..^5] : message, out var handler))
            {
                return Envelope(404, new JsonObject(), Problem("Message", "No message is named " + message + "."), null);
            }
            lock (gate)
            {
                if (failNext.Remove(call.Token))
                {
                    return Envelope(500, new JsonObject(), Problem("Gateway", "The message failed; send it again."), null);
                }
            }
            var messageNumber = Guid.NewGuid().ToString();
            if (!sendAsync)
            {
                return Answer(handler, call, messageNumber);
            }
            results[messageNumber] = Task.Run(() => Answer(handler, call, messageNumber));
            return Envelope(202, new JsonObject(), null, messageNumber);
        }

        private IResult Answer(Func<GatewayCall, object> handler, GatewayCall call, string messageNumber)
        {
            JsonObject result;
            lock (gate)
            {
                result = JsonSerializer.SerializeToNode(handler(call)) as JsonObject ?? new JsonObject();
            }
            return Envelope(call.Errors.Count > 0 ? 400 : 200, result, call.Errors, messageNumber);
        }

        /// <summary>
        /// The caller behind the Token header with the request's body and route, or null when the
        /// token is missing or unknown.
        /// </summary>
        private async Task<GatewayCall> Read(HttpContext context)
        {
            var token = context.Request.Headers["Token"].ToString();
            var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            lock (gate)
            {
                if (!tokens.TryGetValue(token, out var caller))
                {
                    return null;
                }
                return new GatewayCall
                {
                    Token = token,
                    TenantId = caller.TenantId,
                    IdentityId = caller.IdentityId,
                    Route = context.Request.RouteValues,
                    Body = (string.IsNullOrWhiteSpace(body) ? null : JsonNode.Parse(body, NodeOptions) as JsonObject) ?? new JsonObject(NodeOptions)
                };
            }
        }

        private static Dictionary<string, List<string>> Problem(string key, string error)
        {
            return new Dictionary<string, List<string>> { [key] = new List<string> { error } };
        }

        private static IResult Envelope(int status, JsonObject result, Dictionary<string, List<string>> errors, string messageNumber)
        {
            result["_header"] = new JsonObject
            {
                ["Success"] = status == 200,
                ["Errors"] = JsonSerializer.SerializeToNode(errors),
                ["MessageNumber"] = messageNumber
            };
            return Json(status, result);
        }

        private static IResult Json(int status, JsonNode body)
        {
            return Results.Content(body.ToJsonString(), "application/json", null, status);
        }
    }
}
