using Zenlelix.Common.RICSAPI.Identities;
using Zenlelix.Common.RICSX.Messages;
using Zenlelix.Common.RICSX.Messages.SaveIdentityV2;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX.Clients
{
	/// <summary>
	/// Client for two transports: named messages posted to the gateway (Post/PostAsync), whose
	/// unfinished results are fetched later through GetResult by message number, and versioned REST
	/// calls (SendBrabenixAPIRequest*). Every call is logged with the identity, tenant and organization
	/// given at construction.
	/// </summary>
	public class BrabenixXClient
	{
		/// <summary>
		/// HMAC Signed Token Used for authentication and Application Name
		/// </summary>
		public string ApiToken;

		// Constant for the number of potential re-attempts if the Gateway message is accepted, but not completed in the API timeout.
		private const int MaxRetries = 5;

		// Constant for the number of full-length executions of the API call before failing as a result of Gateway message acceptance only
		private const int MaxGetResultRetries = 2;

		// Constant for the number of full-length proess recursions for a paginable task in an async call before failing as a result of Gateway message acceptance only
		private const int MaxGetResultRetriesAsync = 50;

		/// <summary>
		/// Base Url for the BRABENIX X Gateway
		/// </summary>
		public readonly string BaseAddress;

		/// <summary>
		/// Base Url for the BRABENIX Api
		/// </summary>
		public readonly string BaseBrabenixAPIAddress;

		/// <summary>
		/// Populated Token of the Tenant. This or TenantId need to be populated for authentication
		/// </summary>
		private string TenantId { get; set; }

		/// <summary>
		/// Identity Id Used For logging, populated on successful authentication
		/// </summary>
		private string IdentityId { get; set; }

		/// <summary>
		/// Organization Id Used For logging, populated on successful authentication
		/// </summary>
		private Guid? OrganizationId { get; set; }

		/// <summary>
		/// BrabenixX Application using this client
		/// </summary>
		private BrabenixXApplications BrabenixXApplication { get; set; }

		/// <summary>
		/// Creates a New Instance of the RICSX Client
		/// Works for Admin Api
		/// </summary>
		public BrabenixXClient(bool isQa, string apiToken, Guid? organizationId = null, string tenantId = null,
								string identityId = null, BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, string baseAddress = null)
		{
			// A missing, empty or whitespace-only token is rejected here, so any instance built
			// with this constructor always sends a Token header.
			if (string.IsNullOrWhiteSpace(apiToken))
			{
				throw new Exception("Invalid API Token provided");
			}

			// Production addresses are the defaults. They are replaced when isQa is true, or by
			// baseAddress when one is given, and the REST base is always the gateway base plus "api/".
			BaseAddress = "https://api.gateway.example/";
			BaseBrabenixAPIAddress = "https://api.gateway.example/api/";
			if (isQa)
			{
				BaseAddress = "https://apiqa.gateway.example/";
				BaseBrabenixAPIAddress = "https://apiqa.gateway.example/api/";
			}
			if (baseAddress != null)
			{
				BaseAddress = baseAddress;
				BaseBrabenixAPIAddress = baseAddress + "api/";
			}

			ApiToken = apiToken;
			TenantId = tenantId;
			IdentityId = identityId;
			OrganizationId = organizationId;
			BrabenixXApplication = brabenixXApplication;
		}

		/// <summary>
		/// Test Constructor for a client without a valid API Token
		/// Works for Admin Api
		/// </summary>
		public BrabenixXClient()
		{
			// Only the token is set, and it is empty, so the request builders add no Token header.
			// BaseAddress and BaseBrabenixAPIAddress stay null.
			ApiToken = string.Empty;
		}

		/// <summary>
		/// Sends a Post using RICSX Sending Serialized Parameters and Deserializing the Result
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="message"></param>
		/// <param name="parameters"></param>
		/// <param name="cancellationToken"></param>
		/// <param name="sendAsync"></param>
		/// <returns></returns>
		public async Task<TResult> PostAsync<TResult>(string message, object parameters, CancellationToken cancellationToken = default(CancellationToken), bool sendAsync = false)
			where TResult : BrabenixXResponse, new()
		{
			//serialize the parameters
			string parametersToString = (parameters != null) ? JsonConvert.SerializeObject(parameters) : string.Empty;

			// Keep track of the last message number in the event of a timeout
			long lastMessageNumber = 0L;

			// Scoped result variable to return from the loop after the response is read (in the event of a failure)
			TResult temporaryResult = null;

			// Keep track of the number of retries that have been attempted
			var failedCallRetries = 0;

			// in case the initial call to the api client fails, or the Server Timeout is reached, we will recirsively run the while loop
			while (++failedCallRetries <= MaxRetries)
			{
				// Scoped variable to track the intended return message number from each call
				string returnMessageNumber = null;

				// Reset on every outer attempt, so each resubmission gets its own budget of up to
				// MaxGetResultRetriesAsync (50) polls.
				var getResultRetries = 0;

				try
				{
					// Checked once per outer attempt, before the first request. The polling loop
					// below does not check it again.
					cancellationToken.ThrowIfCancellationRequested();

					// If the job hasn't finished in the call, but was submitted properly, we will repeatedly poll the API
					while (++getResultRetries <= MaxGetResultRetriesAsync)
					{
						HttpWebRequest request = null;

						// The first pass submits the original message. Once the gateway has
						// returned a non-empty message number, later passes ask GetResult for that
						// number instead of sending the message again.
						if (string.IsNullOrWhiteSpace(returnMessageNumber))
						{
							// build out the first attempt at the star message,
							request = BuildBrabenixXRequest(message, parametersToString, sendAsync);
						}
						else
						{
							//build the call to get the results of the prior async request
							var temporaryParameters = new GetResultParameters { MessageNumber = returnMessageNumber };
							var serializedParameters = JsonConvert.SerializeObject(temporaryParameters);

							// Build a new request to GetResult on the BrabenixX Gateway
							request = BuildBrabenixXRequest("GetResult", serializedParameters);
						}

						//wait for the api response
						using (var response = (await request.GetResponseAsync()) as HttpWebResponse)
						{
							// Read the response
							temporaryResult = ReadResponse<TResult>(response);
							// ReadResponse gives null when the body deserializes to nothing. A
							// fresh TResult lets the header be read and logged the same way either
							// way.
							if (temporaryResult == null)
							{
								// Build a new result so we can set the header errors
								temporaryResult = new TResult();
							}
							if (temporaryResult.Header == null)
							{
								temporaryResult.Header = new ResultHeader();
							}

							var logInfo = new BrabenixXLogInfo
							{
								IdentityId = IdentityId,
								TenantId = TenantId,
								MessageName = message,
								Parameters = parameters,
								Result = temporaryResult
							};

							//  see if we need to try the call again 
							returnMessageNumber = temporaryResult.Header.MessageNumber != Guid.Empty.ToString() ? temporaryResult.Header.MessageNumber : null;

							//if all was successful break out for return
							if (temporaryResult.Header.Success)
							{
								BrabenixXLogger.BrabenixXInfo("Message Dispatch", logInfo, OrganizationId, BrabenixXApplication);
								return temporaryResult;
							}
							//if not successful, see if we can retry
							else
							{
								// 202 Accepted means the gateway took the message but has not
								// finished it, so the loop polls again. In this async path there
								// is no delay between polls.
								if (response.StatusCode == HttpStatusCode.Accepted)
								{
									BrabenixXLogger.BrabenixXError("Message Dispatch Timeout", null, logInfo, OrganizationId, BrabenixXApplication);
								}
								else
								{
									// Any other unsuccessful status is returned to the caller as
									// read, without retrying.
									BrabenixXLogger.BrabenixXError("Message Dispatch", null, logInfo, OrganizationId, BrabenixXApplication);
									return temporaryResult;
								}
							}
						}
					}

					// Reached only after all 50 polls came back Accepted. A TimeoutException is
					// not a WebException, so it leaves the method instead of starting another
					// outer attempt.
					throw new TimeoutException($"BrabenixX Call: {message} was not completed after {MaxGetResultRetriesAsync} retries with message number: {returnMessageNumber}");
				}
				catch (WebException exception)
				{
					//if the response exists, log it 
					try
					{
						// Non-success statuses arrive here as WebException. Response is null for
						// connection failures or timeouts, and then ReadResponse yields null and
						// an empty TResult is logged and returned.
						using (var response = exception.Response as HttpWebResponse)
						{
							// Read the response
							temporaryResult = ReadResponse<TResult>(response);
							if (temporaryResult == null)
							{
								// Build a new result so we can set the header errors
								temporaryResult = new TResult();
							}
							if (temporaryResult.Header == null)
							{
								temporaryResult.Header = new ResultHeader();
							}

							var logInfo = new BrabenixXLogInfo
							{
								IdentityId = IdentityId,
								TenantId = TenantId,
								MessageName = message,
								Parameters = parameters,
								Result = temporaryResult
							};
							BrabenixXLogger.BrabenixXError("Message Dispatch", exception, logInfo, OrganizationId, BrabenixXApplication);

							//see if we need to attempt the request again
							if (response?.StatusCode == HttpStatusCode.InternalServerError)
							{
								// Only 500 starts a new outer attempt. That attempt resubmits the
								// original message, because returnMessageNumber is reset at the
								// top of the loop. Every other status, including 502 and 503, is
								// returned.
								continue;
							}

							return temporaryResult;
						}
					}
					catch (Exception exception2)
					{
						// Reached when reading or deserializing the error body itself fails. The
						// log has no Result, and the wrapped exception carries the serialized
						// parameters.
						var logInfo = new BrabenixXLogInfo
						{
							IdentityId = IdentityId,
							TenantId = TenantId,
							MessageName = message,
							Parameters = parameters
						};
						BrabenixXLogger.BrabenixXError("Message Dispatch", exception2, logInfo, OrganizationId, BrabenixXApplication);
						throw new Exception("Unable to read response for BrabenixX call - Endpoint: " + message + ", Parameters: " + parametersToString, exception2);
					}
				}
			}

			throw new TimeoutException($"BrabenixX Call: {message} was unsuccessful after {MaxRetries} retries with last attempt message number: {lastMessageNumber}");
		}

		/// <summary>
		/// Sends a Post using RICSX Sending Serialized Parameters and Deserializing the Result
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="message"></param>
		/// <param name="parameters"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		public TResult Post<TResult>(string message, object parameters, BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken), string version = null)
			where TResult : BrabenixXResponse, new()
		{
			//serialize the parameters
			var parametersToString = (parameters != null) ? JsonConvert.SerializeObject(parameters) : string.Empty;

			// Keep track of the last message number in the event of a timeout
			long lastMessageNumber = 0L;

			// Scoped result variable to return from the loop after the response is read (in the event of a failure)
			TResult temporaryResult = null;

			// Keep track of the number of retries that have been attempted
			var failedCallRetries = 0;

			// in case the initial call to the api client fails, or the Server Timeout is reached, we will retry the call
			while (true)
			{
				// Counted before the check, so the message is submitted at most MaxRetries (5)
				// times. The sixth pass throws.
				failedCallRetries++;

				// Throw a Time Out Exception if the max retry allowance was exceeded
				if (failedCallRetries > MaxRetries)
				{
					throw new TimeoutException($"BrabenixX Call: {message} was unsuccessful after {MaxRetries} retries with last attempt message number: {lastMessageNumber}");
				}

				string returnMessageNumber = null;

				try
				{
					// If the job hasn't finished in the call, but was submitted properly, we will repeatedly poll the API
					var getResultRetries = 0;

					// Polling for one submission is capped at MaxGetResultRetries (2). Counting
					// the submission, that is 2 requests per attempt.
					while (true)
					{
						getResultRetries++;

						// Throw a Time Out Exception if the max retry allowance was exceeded
						if (getResultRetries > MaxGetResultRetries)
						{
							// Like the async path, this TimeoutException is not caught below and
							// ends the call. It does not trigger another outer attempt.
							throw new TimeoutException($"BrabenixX Call: {message} was not completed after {MaxGetResultRetries} retries with message number: {returnMessageNumber}");
						}

						HttpWebRequest request = null;

						if (string.IsNullOrWhiteSpace(returnMessageNumber))
						{
							// build out the first attempt at the star message,
							request = BuildBrabenixXRequest(message, parametersToString, false, version);
						}
						else
						{
							//build the call to get the results of the prior async request
							var temporaryParameters = new GetResultParameters { MessageNumber = returnMessageNumber };
							var serializedParameters = JsonConvert.SerializeObject(temporaryParameters);

							// Build a new request to GetResult on the BrabenixX Gateway
							request = BuildBrabenixXRequest("GetResult", serializedParameters);
						}

						//wait for the api response
						using (var response = request.GetResponse() as HttpWebResponse)
						{
							// Read the response
							temporaryResult = ReadResponse<TResult>(response);
							if (temporaryResult == null)
							{
								// Build a new result so we can set the header errors
								temporaryResult = new TResult();
							}
							if (temporaryResult.Header == null)
							{
								temporaryResult.Header = new ResultHeader();
							}

							var logInfo = new BrabenixXLogInfo
							{
								IdentityId = IdentityId,
								TenantId = TenantId,
								MessageName = message,
								Parameters = parameters,
								Result = temporaryResult
							};

							//  see if we need to try the call again 
							returnMessageNumber = (temporaryResult.Header.MessageNumber != Guid.Empty.ToString()) ? temporaryResult.Header.MessageNumber : null;

							//if all was successful break out for return
							if (temporaryResult.Header.Success)
							{
								// Logging here uses the brabenixXApplication parameter, not the
								// application stored on the instance.
								BrabenixXLogger.BrabenixXInfo("Message Dispatch", logInfo, OrganizationId, brabenixXApplication);
								return temporaryResult;
							}
							//if not successful, see if we can retry
							else
							{
								// The 5 second sleep blocks the calling thread before the next
								// GetResult request is sent.
								if (response.StatusCode == HttpStatusCode.Accepted)
								{
									//sleep to give api time to respond
									Thread.Sleep(5000);

									// Log the timeout message
									BrabenixXLogger.BrabenixXError("Message Dispatch Timeout", null, logInfo, OrganizationId, brabenixXApplication);
								}
								else
								{
									BrabenixXLogger.BrabenixXError("Message Dispatch", null, logInfo, OrganizationId, brabenixXApplication);
									return temporaryResult;
								}
							}
						}
					}
				}
				catch (WebException exception)
				{
					//if the response exists, log it 
					try
					{
						using (var response = exception.Response as HttpWebResponse)
						{
							// Read the response
							temporaryResult = ReadResponse<TResult>(response);
							if (temporaryResult == null)
							{
								// Build a new result so we can set the header errors
								temporaryResult = new TResult();
							}
							if (temporaryResult.Header == null)
							{
								temporaryResult.Header = new ResultHeader();
							}

							var logInfo = new BrabenixXLogInfo
							{
								IdentityId = IdentityId,
								TenantId = TenantId,
								MessageName = message,
								Parameters = parameters,
								Result = temporaryResult
							};
							BrabenixXLogger.BrabenixXError("Message Dispatch", exception, logInfo, OrganizationId, brabenixXApplication);

							//see if we need to attempt the request again
							if (response?.StatusCode == HttpStatusCode.InternalServerError)
							{
								// As in PostAsync, only 500 resubmits. Any other error status
								// returns the result read from the error body.
								continue;
							}

							return temporaryResult;
						}
					}
					catch (Exception exception2)
					{
						var logInfo = new BrabenixXLogInfo
						{
							IdentityId = IdentityId,
							TenantId = TenantId,
							MessageName = message,
							Parameters = parameters
						};
						BrabenixXLogger.BrabenixXError("Message Dispatch", exception2, logInfo, OrganizationId, brabenixXApplication);
						throw new Exception("Unable to read response for BrabenixX call - Endpoint: " + message + ", Parameters: " + parametersToString, exception2);
					}
				}
			}
		}

		/// <summary>
		/// Posts the message to BRABENIX API with the specified api version
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="endpoint"></param>
		/// <param name="parameters"></param>
		/// <param name="version"></param>
		/// <returns></returns>
		public TResult PostBrabenixAPI<TResult>(string endpoint, object parameters, string version = "1", BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Thin wrapper. The synchronous REST path owns retries and logging.
			return SendBrabenixAPIRequest<TResult>(endpoint, "POST", parameters, version, brabenixXApplication, cancellationToken);
		}

		public Task<TResult> PostBrabenixAPIAsync<TResult>(string endpoint, object parameters, string version = "1", BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken))
		{
			return SendBrabenixAPIRequestAsync<TResult>(endpoint, "POST", parameters, version, brabenixXApplication, cancellationToken);
		}

		/// <summary>
		/// Gets from the BRABENIX API with the specified api version
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="endpoint"></param>
		/// <param name="version"></param>
		/// <returns></returns>
		public TResult GetBrabenixAPI<TResult>(string endpoint, string version = "1", BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken))
		{
			return SendBrabenixAPIRequest<TResult>(endpoint, "GET", null, version, brabenixXApplication, cancellationToken);
		}

		public Task<TResult> GetBrabenixAPIAsync<TResult>(string endpoint, string version = "1", BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken))
		{
			return SendBrabenixAPIRequestAsync<TResult>(endpoint, "GET", null, version, brabenixXApplication, cancellationToken);
		}

		/// <summary>
		/// Puts the message to BRABENIX API with the specified api version
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="endpoint"></param>
		/// <param name="parameters"></param>
		/// <param name="version"></param>
		/// <returns></returns>
		public TResult PutBrabenixAPI<TResult>(string endpoint, object parameters, string version = "1", BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken))
		{
			return SendBrabenixAPIRequest<TResult>(endpoint, "PUT", parameters, version, brabenixXApplication, cancellationToken);
		}

		/// <summary>
		/// Impersonates a particular identity within a Tenant
		/// </summary>
		/// <param name="tenantId"></param>
		/// <param name="identityId"></param>
		/// <param name="tokenType"></param>
		/// <returns></returns>
		public ImpersonateIdentityResult ImpersonateIdentity(string tenantId, string identityId, ImpersonateIdentityParameters.TokenTypeEnum tokenType)
		{
			var msg = new ImpersonateIdentityParameters { IdentityId = identityId, TenantId = tenantId, TokenType = tokenType };
			// REST call against v1 with the instance's token. The result is whatever the endpoint
			// returns, with no success check here.
			return PostBrabenixAPI<ImpersonateIdentityResult>("Auth/ImpersonateIdentity", msg);
		}

		/// <summary>
		/// Saves an identity through version 2 of the BRABENIX API.
		/// </summary>
		public SaveIdentityV2Result SaveIdentity(SaveIdentityRequest parameters)
		{
			// Identities are saved with PUT against version 2, giving the path v2/Identities.
			return PutBrabenixAPI<SaveIdentityV2Result>("Identities", parameters, "2");
		}

		public Task<ImpersonateIdentityResult> ImpersonateIdentityAsync(string tenantId, string identityId, ImpersonateIdentityParameters.TokenTypeEnum tokenType, CancellationToken cancellationToken)
		{
			var msg = new ImpersonateIdentityParameters { IdentityId = identityId, TenantId = tenantId, TokenType = tokenType };
			return PostBrabenixAPIAsync<ImpersonateIdentityResult>("Auth/ImpersonateIdentity", msg, cancellationToken: cancellationToken);
		}

		/// <summary>
		/// Sends a Request to the BRABENIX Api that comprised of simple JSON Data in the request Parameters.
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="endpoint"></param>
		/// <param name="method"></param>
		/// <param name="parameters"></param>
		/// <param name="version"></param>
		/// <param name="brabenixXApplication"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		private TResult SendBrabenixAPIRequest<TResult>(string endpoint, string method, object parameters, string version = "1", BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken))
		{
			//serialize the parameters
			var parametersToString = (parameters != null) ? JsonConvert.SerializeObject(parameters) : string.Empty;
			// Stays default(TResult), null for reference types, when a non-5xx error breaks out of
			// the loop. Callers must handle a null result rather than an exception.
			TResult result = default(TResult);
			var failedCallRetries = 0;

			while (true)
			{
				failedCallRetries++;
				// Up to 5 requests are sent in total. Each 5xx response uses one attempt, and
				// there is no delay between them.
				if (failedCallRetries > MaxRetries)
				{
					throw new TimeoutException($"BrabenixAPI Call: {endpoint} was unsuccessful after {MaxRetries} retries");
				}

				try
				{
					var request = BuildBrabenixApiRequest(endpoint, parametersToString, version, method);

					//wait for the api response
					using (var response = request.GetResponse() as HttpWebResponse)
					{
						result = ReadResponse<TResult>(response);
						var logInfo = new BrabenixXLogInfo
						{
							IdentityId = IdentityId,
							TenantId = TenantId,
							MessageName = endpoint,
							Parameters = parameters
						};
						BrabenixXLogger.BrabenixXInfo("BrabenixAPI Call", logInfo, OrganizationId, brabenixXApplication);

						break;
					}
				}
				catch (WebException exception)
				{
					//if the response exists, log it 
					try
					{
						using (var response = exception.Response as HttpWebResponse)
						{
							var logInfo = new BrabenixXLogInfo
							{
								IdentityId = IdentityId,
								TenantId = TenantId,
								MessageName = endpoint,
								Parameters = parameters
							};
							string responseStr = null;
							if (response != null)
							{
								// There is no typed error result on this path, so the raw body is
								// read as text only to put it in the log message.
								using (Stream responseStream = response.GetResponseStream())
								using (StreamReader reader = new StreamReader(responseStream))
								{
									responseStr = reader.ReadToEnd();
								}
							}
							BrabenixXLogger.BrabenixXError("BrabenixAPI Call Error - " + responseStr, exception, logInfo, OrganizationId, brabenixXApplication);

							// Any status of 500 or above retries, including 502 and 503. This
							// differs from the gateway path, which retries only on 500. A null
							// response, from a network failure, compares false and breaks.
							if (response?.StatusCode >= HttpStatusCode.InternalServerError)
							{
								continue;
							}
							break;
						}
					}
					catch (Exception exception2)
					{
						var logInfo = new BrabenixXLogInfo { IdentityId = IdentityId, TenantId = TenantId, MessageName = endpoint, Parameters = parameters };
						BrabenixXLogger.BrabenixXError("BrabenixAPI Call", exception2, logInfo, OrganizationId, brabenixXApplication);
						throw new Exception("Unable to read response for BrabenixAPI call - Endpoint: " + endpoint + ", Parameters: " + parametersToString, exception2);
					}
				}
			}

			return result;
		}

		private async Task<TResult> SendBrabenixAPIRequestAsync<TResult>(string endpoint, string method, object parameters, string version = "1", BrabenixXApplications brabenixXApplication = BrabenixXApplications.Other, CancellationToken cancellationToken = default(CancellationToken))
		{
			//serialize the parameters
			var parametersToString = (parameters != null) ? JsonConvert.SerializeObject(parameters) : string.Empty;
			// Same contract as the synchronous version: default(TResult) is returned when a
			// non-5xx error ends the loop.
			TResult result = default(TResult);
			var failedCallRetries = 0;

			while (true)
			{
				failedCallRetries++;
				if (failedCallRetries > MaxRetries)
				{
					throw new TimeoutException($"BrabenixAPI Call: {endpoint} was unsuccessful after {MaxRetries} retries");
				}

				try
				{
					var request = BuildBrabenixApiRequest(endpoint, parametersToString, version, method);
					//wait for the api response
					using (var response = await request.GetResponseAsync() as HttpWebResponse)
					{
						result = ReadResponse<TResult>(response);
						var logInfo = new BrabenixXLogInfo
						{
							IdentityId = IdentityId,
							TenantId = TenantId,
							MessageName = endpoint,
							Parameters = parameters
						};
						BrabenixXLogger.BrabenixXInfo("BrabenixAPI Call", logInfo, OrganizationId, brabenixXApplication);

						break;
					}
				}
				catch (WebException exception)
				{
					//if the response exists, log it 
					try
					{
						using (var response = exception.Response as HttpWebResponse)
						{
							var logInfo = new BrabenixXLogInfo
							{
								IdentityId = IdentityId,
								TenantId = TenantId,
								MessageName = endpoint,
								Parameters = parameters
							};
							string responseStr = null;
							if (response != null)
							{
								using (Stream responseStream = response.GetResponseStream())
								using (StreamReader reader = new StreamReader(responseStream))
								{
									responseStr = reader.ReadToEnd();
								}
							}
							BrabenixXLogger.BrabenixXError("BrabenixAPI Call Error - " + responseStr, exception, logInfo, OrganizationId, brabenixXApplication);

							// Same retry rule as the synchronous path: a status of 500 or above
							// retries, and anything else returns the default result.
							if (response?.StatusCode >= HttpStatusCode.InternalServerError)
							{
								continue;
							}
							break;
						}
					}
					catch (Exception exception2)
					{
						var logInfo = new BrabenixXLogInfo { IdentityId = IdentityId, TenantId = TenantId, MessageName = endpoint, Parameters = parameters };
						BrabenixXLogger.BrabenixXError("BrabenixAPI Call", exception2, logInfo, OrganizationId, brabenixXApplication);
						throw new Exception("Unable to read response for BrabenixAPI call - Endpoint: " + endpoint + ", Parameters: " + parametersToString, exception2);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Builds the Http Web request for BRABENIX API
		/// </summary>
		/// <param name="endpoint"></param>
		/// <param name="parametersToString"></param>
		/// <returns></returns>
		private HttpWebRequest BuildBrabenixApiRequest(string endpoint, string parametersToString, string version, string method)
		{
			HttpWebRequest request;

			// For example, version "2" and endpoint "Identities" give BaseBrabenixAPIAddress +
			// "v2/Identities".
			request = WebRequest.CreateHttp(BaseBrabenixAPIAddress + "v" + version + "/" + endpoint);

			//create the byte array to write with the serialized parameters
			var byteArrayParameters = Encoding.UTF8.GetBytes(parametersToString);

			// Add the token, the message and version are defaulted
			if (!string.IsNullOrEmpty(ApiToken))
			{
				request.Headers.Add("Token", ApiToken);
			}

			//now configure the rest of the request
			request.Method = method;
			// Only POST and PUT carry a body. ContentLength and the headers must be set before
			// GetRequestStream, because opening the stream starts sending the request.
			if (method == "POST" || method == "PUT")
			{
				request.ContentType = "application/json";
				request.ContentLength = byteArrayParameters.Length;
				using (var requestStream = request.GetRequestStream())
				{
					//write the parameters to the stream for delivery
					requestStream.Write(byteArrayParameters, 0, byteArrayParameters.Length);
				}
			}
			// Applies per request, so one REST call can take up to 5 × 15 seconds before giving
			// up.
			request.Timeout = 15000; // timeout at 15 seconds. The default would be 100 seconds, which does not feel right for the current application.
			return request;
		}

		/// <summary>
		/// Builds the Http Web Request for BRABENIX X
		/// </summary>
		/// <param name="endpoint"></param>
		/// <param name="serializedParameters"></param>
		/// <param name="sendAsync"></param>
		/// <returns></returns>
		private HttpWebRequest BuildBrabenixXRequest(string endpoint, string serializedParameters, bool sendAsync = false, string version = null)
		{
			//add async to the endpoint if required, this lets the API know to run the request asynchronously and return the result later
			var asyncEndpoint = sendAsync ? "async" : "";

			//create the request
			HttpWebRequest request = WebRequest.CreateHttp(BaseAddress + endpoint + asyncEndpoint);

			//create the byte array to write out the serialized string
			var byteArrayParameters = Encoding.UTF8.GetBytes(serializedParameters);

			// Add the token, the message and version are defaulted
			if (!string.IsNullOrEmpty(ApiToken))
			{
				request.Headers.Add("Token", ApiToken);
			}

			// The Version header is sent only when a non-blank version is given. GetResult polls
			// never pass one.
			if (!string.IsNullOrWhiteSpace(version))
			{
				request.Headers.Add("Version", version);
			}

			//now configure the rest of the request
			request.Method = "POST";
			request.ContentType = "application/json";
			request.ContentLength = byteArrayParameters.Length;
			// This timeout must be set, like the headers, before GetRequestStream writes the body.
			// A timeout surfaces as a WebException with no Response.
			request.Timeout = 40000; // timeout at 40 seconds. (20 second gateway timeout)yy (The default would be 100 seconds, which does not feel right for the current application.
			using (var requestStream = request.GetRequestStream())
			{
				//write the parameters to the stream for delivery
				requestStream.Write(byteArrayParameters, 0, byteArrayParameters.Length);
			}

			return request;
		}

		/// <summary>
		/// Reads the response from an API call deserializing it into a Result
		/// </summary>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="response"></param>
		/// <returns></returns>
		private TResult ReadResponse<TResult>(WebResponse response)
		{
			// A null response, as from a WebException without a body, gives null for reference
			// types rather than an exception.
			if (response == null) return default(TResult);

			// Ignoring nulls keeps JSON null values from overwriting values set by the result
			// type's own initializers.
			var serializer = new JsonSerializer { NullValueHandling = NullValueHandling.Ignore };

			using (var responseStream = response.GetResponseStream())
			using (var responseReader = new StreamReader(responseStream))
			using (var jsonReader = new JsonTextReader(responseReader))
			{
				return serializer.Deserialize<TResult>(jsonReader);
			}
		}
	}
}
