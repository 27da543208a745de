/*
 * Carries where a finished report is sent, email recipients and an FTP-style target, either or
 * both, as JSON: GetInstance reads it and GetSerializedString writes it, and FtpDelivery builds a
 * Uri from its address, using the delivery type as the scheme.
 */
using static Zenlelix.Common.Enumerations;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting
{
    public class ReportDeliveryProperties
    {
        /// <summary>
        /// Null text and the JSON literal null both give a fresh instance with no delivery, so
        /// callers never get null; malformed JSON is not caught here.
        /// </summary>
        public static ReportDeliveryProperties GetInstance(string json)
        {
            ReportDeliveryProperties deliveryProperties = json == null ? null : JsonConvert.DeserializeObject<ReportDeliveryProperties>(json);

            if(deliveryProperties==null)
            {
                return new ReportDeliveryProperties();
            }

            return deliveryProperties;
        }

        public string GetSerializedString()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// An Email object counts even when its address list is empty.
        /// </summary>
        public bool HasDelivery => Email != null || Ftp != null;

        public EmailDelivery Email { get; set; }
        public FtpDelivery Ftp { get; set; }
    }

    public class EmailDelivery
    {
        public IEnumerable<string> EmailAddresses { get; set; } = new List<string>();
    }

    public class FtpDelivery
    {
        public FtpDeliveryType FtpDeliveryType { get; set; }
        public string Address { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ContactEmail { get; set; }

        public bool IsSecure()
        {
            // Both values must be non-blank; a username with a whitespace password gives false.
            if (string.IsNullOrWhiteSpace(Username) || string.IsNullOrWhiteSpace(Password))
            {
                return false;
            }

            return true;
        }

        public System.Uri GetAddressUri()
        {
            if (System.Uri.TryCreate(Address, System.UriKind.Absolute, out System.Uri uri))
            {
                // Only host, path and port are copied, so a query or user info in Address is
                // dropped; a port that is the default for Address's own scheme becomes -1 and is
                // left out.
                System.UriBuilder builder = new System.UriBuilder()
                {
                    Scheme = FtpDeliveryType.ToString().ToLower(),
                    Host = uri.Host,
                    Path = uri.AbsolutePath,
                    Port = uri.IsDefaultPort ? -1 : uri.Port
                };

                return builder.Uri;
            }
            else
            {
                // Address without a scheme gets the delivery type prefixed; the Uri constructor
                // throws if the result is still invalid.
                uri = new System.Uri($"{FtpDeliveryType.ToString().ToLower()}://{Address}");
            }

            return uri;
        }


    }

}
