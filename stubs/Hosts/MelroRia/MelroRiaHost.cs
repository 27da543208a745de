// Stand-in for the MelroRia card-payment gateway under /melroria/: checks the UserName/Password
// headers, keeps keys, tokens, transactions, gift cards, contracts and report rows in memory and
// answers the paths MelroRiaClient uses from that state.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using MelroRia.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;

namespace Hosts
{
    public partial class MelroRiaHost
    {
        // Response codes: 'Undefined', 'Approved', 'ApprovedPartial', 'HardDecline', 'SoftDecline', 'Error'.
        private const int Approved = 1, ApprovedPartial = 2, HardDecline = 3, ErrorCode = 5;

        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        private readonly object gate = new object();

        private readonly Dictionary<string, Func<MelroRiaCall, object>> routes = new Dictionary<string, Func<MelroRiaCall, object>>();

        /// <summary>
        /// The API user the gateway knows; a live authentication key may stand in for the password.
        /// </summary>
        public string UserName { get; set; } = "melroria-api";

        public string Password { get; set; } = "melroria-secret";

        /// <summary>
        /// The merchant a call without a Merchant header acts for.
        /// </summary>
        public string PrimaryMerchant { get; set; } = "primary-merchant";

        public MelroRiaHost()
        {
            MapPayments();
            MapTokens();
            MapTerminals();
            MapReports();
        }

        public void Map(WebApplication app)
        {
            app.Map("/melroria/{**path}", (RequestDelegate)HandleAsync);
        }

        private void Route(string verb, string path, Func<MelroRiaCall, object> handler) => routes[verb + " " + path] = handler;

        private async Task HandleAsync(HttpContext context)
        {
            var watch = Stopwatch.StartNew();
            var path = (string)context.GetRouteValue("path");
            string body;
            using (var reader = new StreamReader(context.Request.Body))
            {
                body = await reader.ReadToEndAsync();
            }
            object reply;
            var status = 200;
            lock (gate)
            {
                try
                {
                    if (!routes.TryGetValue(context.Request.Method + " " + path, out var handler))
                    {
                        throw new MelroRiaError(404, "NotFound", "No operation at " + path);
                    }
                    var call = new MelroRiaCall(context.Request, body, PrimaryMerchant);
                    if (!path.StartsWith("health/"))
                    {
                        Authenticate(call);
                    }
                    reply = handler(call);
                }
                catch (MelroRiaError e)
                {
                    status = e.Status;
                    reply = Refused(ErrorCode, e.Code, e.Message);
                }
            }
            foreach (var (name, value) in new (string, object)[] { ("ActionGuid", Guid.NewGuid()), ("IsSuccessful", true), ("ResponseCode", Approved), ("DurationInMilliseconds", watch.ElapsedMilliseconds) })
            {
                var property = reply.GetType().GetProperty(name);
                if (property != null && property.GetValue(reply) == null)
                {
                    property.SetValue(reply, value);
                }
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(JsonConvert.SerializeObject(reply, JsonSettings));
        }

        private void Authenticate(MelroRiaCall call)
        {
            var user = call.Header("UserName");
            var password = call.Header("Password");
            if (user == UserName && password != null && keys.TryGetValue(password, out var key))
            {
                call.AuthenticationKey = password;
                call.Merchant = key.Merchant;
            }
            else if (user != UserName || password != Password)
            {
                throw new MelroRiaError(401, "Unauthorized", "The user name or password is wrong.");
            }
        }

        private static Response Refused(int responseCode, string code, string message) =>
            new Response(isSuccessful: false, responseCode: responseCode, responseDetails: new List<ResponseDetail> { new ResponseDetail(code, message) });
    }

    /// <summary>
    /// A refusal: the HTTP status and the detail the reply carries.
    /// </summary>
    internal sealed class MelroRiaError : Exception
    {
        public MelroRiaError(int status, string code, string message) : base(message)
        {
            Status = status;
            Code = code;
        }

        public int Status { get; }

        public string Code { get; }
    }
}
