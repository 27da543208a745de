// One call to the MelroRia stand-in: its headers, query values and JSON body.
using System;
using System.Globalization;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace Hosts
{
    internal sealed class MelroRiaCall
    {
        private readonly HttpRequest request;

        private readonly string body;

        public MelroRiaCall(HttpRequest request, string body, string primaryMerchant)
        {
            this.request = request;
            this.body = body;
            var merchant = Header("Merchant");
            Merchant = string.IsNullOrEmpty(merchant) ? primaryMerchant : merchant;
        }

        /// <summary>
        /// The merchant the call acts for: the Merchant header, the key's merchant, or the primary one.
        /// </summary>
        public string Merchant { get; set; }

        /// <summary>
        /// The authentication key the call was made with in place of the password, if any.
        /// </summary>
        public string AuthenticationKey { get; set; }

        public string SiteAddress => request.Scheme + "://" + request.Host + "/melroria/";

        public string Header(string name) => request.Headers.TryGetValue(name, out var value) ? value.ToString() : null;

        public bool HasBody => !string.IsNullOrWhiteSpace(body);

        public T Body<T>() where T : class =>
            JsonConvert.DeserializeObject<T>(body) ?? throw new MelroRiaError(400, "BodyRequired", "The request has no body.");

        public string Text(string name) => request.Query.TryGetValue(name, out var value) ? value.ToString() : null;

        public string[] Texts(string name) => request.Query[name].ToArray();

        public int? Int(string name) => Text(name) is string s ? int.Parse(s, CultureInfo.InvariantCulture) : (int?)null;

        public long? Long(string name) => Text(name) is string s ? long.Parse(s, CultureInfo.InvariantCulture) : (long?)null;

        public double? Double(string name) => Text(name) is string s ? double.Parse(s, CultureInfo.InvariantCulture) : (double?)null;

        public bool? Bool(string name) => Text(name) is string s ? bool.Parse(s) : (bool?)null;

        public DateTime? Date(string name) => Text(name) is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : (DateTime?)null;

        public T Required<T>(T? value, string name) where T : struct =>
            value ?? throw new MelroRiaError(400, "Missing", name + " is required.");
    }
}
