/*
 * Adds credential headers to every outgoing request before handing it down the HTTP pipeline.
 * Values fixed at construction only fill headers the request lacks, so headers set on a request
 * win.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MelroRia
{
	public class ElmerenAuthenticationHandler : DelegatingHandler
	{
		private const string UserNameHeaderKey = "UserName";
		private const string PasswordHeaderKey = "Password";
		private const string MerchantIdHeaderKey = "Merchant";

		public string UserName { get; set; }
		public string Password { get; set; }
		public string MerchantId { get; set; }

		/// <summary>
		/// A blank user name or password throws. The merchant id defaults to empty, which keeps its
		/// header off.
		/// </summary>
		public ElmerenAuthenticationHandler(string userName, string password, string merchantId = "")
		{
			if (string.IsNullOrWhiteSpace(userName))
			{
				throw new ArgumentNullException("userName");
			}

			if (string.IsNullOrWhiteSpace(password))
			{
				throw new ArgumentNullException("password");
			}

			this.UserName = userName;
			this.Password = password;
			this.MerchantId = merchantId;
		}

		protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			if (!request.Headers.Contains(UserNameHeaderKey))
			{
				request.Headers.Add(UserNameHeaderKey, this.UserName);
			}

			if (!request.Headers.Contains(PasswordHeaderKey))
			{
				request.Headers.Add(PasswordHeaderKey, this.Password);
			}

			// The merchant header is added only when an id is set and the request lacks one.
			if (!request.Headers.Contains(MerchantIdHeaderKey) && !string.IsNullOrWhiteSpace(MerchantId))
			{
				request.Headers.Add(MerchantIdHeaderKey, this.MerchantId);
			}
			
			return base.SendAsync(request, cancellationToken);
		}
	}
}
