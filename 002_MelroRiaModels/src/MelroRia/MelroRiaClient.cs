/*
 * Exposes the gateway's HTTP API as one method per operation, each a thin call into the private
 * SendAsync. An operation that takes a model first runs its Validate. Because these methods are
 * not async, a ValidationException comes straight out of the call instead of the returned Task.
 * The model becomes the JSON body, and scalar arguments become name/value query pairs. SendAsync
 * builds the URL from BaseUri, adds the credential and custom headers, sends through the inherited
 * HttpClient, and either returns the parsed reply or throws HttpOperationException.
 */
using MelroRia.Models;
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace MelroRia
{
    /// <summary>
    /// REST client of the MelroRia gateway. Each operation validates its request model and sends
    /// one request: the scalar arguments go in the query string, the model as the JSON body.
    /// </summary>
    public class MelroRiaClient : ServiceClient<MelroRiaClient>, IMelroRiaClient
    {
        /// <summary>
        /// These settings are used for writing request bodies and for reading replies. When
        /// writing, null properties are omitted, so unset optional fields never reach the gateway.
        /// When reading, JSON nulls do not overwrite properties.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        /// <summary>
        /// The gateway's address; operation paths are relative to it.
        /// </summary>
        public Uri BaseUri { get; set; }

        /// <summary>
        /// The handlers are passed to ServiceClient to form the HTTP pipeline. The gateway address
        /// is taken as given and can be changed later through the BaseUri setter.
        /// </summary>
        public MelroRiaClient(Uri baseUri, params DelegatingHandler[] handlers) : base(handlers)
        {
            BaseUri = baseUri;
        }

        /// <summary>
        /// Uses the given HttpClient, its BaseAddress as the gateway's address.
        /// </summary>
        public MelroRiaClient(HttpClient httpClient, bool disposeHttpClient) : base(httpClient, disposeHttpClient)
        {
            // SendAsync reads BaseUri on every call, so the HttpClient's BaseAddress has to be set
            // here, or BaseUri assigned, before the first request. disposeHttpClient is passed on
            // to ServiceClient unchanged.
            BaseUri = httpClient.BaseAddress;
        }

        /// <summary>
        /// Sends one request and reads the JSON reply into T; a status other than success is
        /// raised as HttpOperationException carrying the request, the response and the reply.
        /// </summary>
        private async Task<HttpOperationResponse<T>> SendAsync<T>(HttpMethod method, string path, object body, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken, params (string Name, object Value)[] query)
        {
            // Flattens the query pairs. A value that is an IEnumerable<string>, such as a string[]
            // or an IList<string>, becomes one pair per item. A plain string is not an
            // IEnumerable<string>, so it stays a single pair. Pairs with a null value are dropped,
            // which covers nullable arguments with no value. Only the value is escaped and the
            // name is used as is. For example, options ["A","B"] gives options=A&options=B, and an
            // empty list adds nothing.
            var parameters = query.SelectMany(q => q.Value is IEnumerable<string> values ? values.Select(v => (q.Name, (object)v)) : new[] { q })
                .Where(q => q.Item2 != null)
                .Select(q => q.Item1 + "=" + Uri.EscapeDataString(Format(q.Item2)));
            // Trimming the trailing slash and adding exactly one means a base address with or
            // without a final slash yields a single separator before the operation path. Paths
            // here never start with a slash.
            var url = BaseUri.AbsoluteUri.TrimEnd('/') + "/" + path;
            var queryString = string.Join("&", parameters);
            // A question mark is appended only when at least one pair survives the null filter.
            // For example, ClearTerminalScreen with id 7 targets
            // terminals/clear-screen?terminalIdentifier=7, and GetSSOURL has no query at all.
            var request = new HttpRequestMessage(method, queryString.Length == 0 ? url : url + "?" + queryString);
            // The serialized JSON is kept in this variable so the failure path can attach the
            // exact sent body to the exception.
            string requestContent = null;
            // GET operations and the query-only POSTs pass a null body, so those requests carry no
            // content and no content type.
            if (body != null)
            {
                requestContent = JsonConvert.SerializeObject(body, JsonSettings);
                request.Content = new StringContent(requestContent, Encoding.UTF8, "application/json");
            }
            // Each credential header is added only when its argument is non-null. The health
            // checks pass three nulls and send none, and the operations that pass null for
            // merchant send no Merchant header.
            foreach (var header in new[] { ("UserName", username), ("Password", password), ("Merchant", merchant) }.Where(h => h.Item2 != null))
            {
                request.Headers.TryAddWithoutValidation(header.Item1, header.Item2);
            }
            // Custom headers are applied after the credentials, so they win on a name clash.
            if (customHeaders != null)
            {
                foreach (var header in customHeaders)
                {
                    // Remove runs before the add so that a custom header replaces a same-named
                    // credential or earlier header instead of being appended as a second value.
                    request.Headers.Remove(header.Key);
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. A canceled token ends the await with an exception before any status check.
            var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            // The reply is read as text before the status check, so both the success and the
            // failure path have it. The same token also cancels this read.
            var responseContent = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                // On a non-success status, the exception carries wrappers around the request with
                // its JSON and the response with its text, so the caller can inspect both after
                // the live objects are disposed below.
                var error = new HttpOperationException($"Operation returned an invalid status code '{response.StatusCode}'")
                {
                    Request = new HttpRequestMessageWrapper(request, requestContent),
                    Response = new HttpResponseMessageWrapper(response, responseContent),
                };
                // The error body is parsed as the shared Response model when possible. A reply
                // that is not JSON throws JsonException, which is swallowed, leaving Body unset
                // while the raw text stays on the Response wrapper.
                try
                {
                    error.Body = JsonConvert.DeserializeObject<Response>(responseContent, JsonSettings);
                }
                catch (JsonException)
                {
                }
                // Disposal happens only on the failure path, just before the throw. On success,
                // ownership passes to the caller.
                request.Dispose();
                response.Dispose();
                throw error;
            }
            // On success, the live request and response travel inside the returned
            // HttpOperationResponse and the caller is responsible for disposing them. An empty
            // reply deserializes to null, leaving Body null rather than raising an error.
            return new HttpOperationResponse<T>
            {
                Request = request,
                Response = response,
                Body = JsonConvert.DeserializeObject<T>(responseContent, JsonSettings),
            };
        }

        /// <summary>
        /// Turns a query value into invariant text so URLs do not depend on the thread's culture.
        /// The order of the cases matters because DateTime is also IFormattable. Nullable arguments
        /// that have a value arrive boxed as their underlying type, so an int? 5 reaches the
        /// IFormattable case.
        /// </summary>
        private static string Format(object value)
        {
            switch (value)
            {
                case DateTime date:
                    // The "o" round-trip pattern writes an ISO 8601 timestamp with seven
                    // fractional digits and a zone suffix that depends on the DateTime's Kind.
                    return date.ToString("o", CultureInfo.InvariantCulture);
                case bool flag:
                    // This case writes lower-case true/false instead of bool.ToString's
                    // True/False.
                    return flag ? "true" : "false";
                case IFormattable formattable:
                    // Numbers use the invariant culture, so 12.5 is written with a dot even under
                    // a comma-decimal culture.
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    // Strings, including each item of an expanded list, reach this case unchanged;
                    // escaping happens later in the caller.
                    return value.ToString();
            }
        }

        public Task<HttpOperationResponse<AuthenticationKeyResponse>> CreateTokenAuthenticationKeyWithHttpMessagesAsync(TokenAuthenticationKeyRequest tokenAuthenticationKeyRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<AuthenticationKeyResponse>(HttpMethod.Post, "authentication/token-key", tokenAuthenticationKeyRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// A null model skips validation and sends a POST with no body. The same holds for every
        /// "?.Validate()" operation below.
        /// </summary>
        public Task<HttpOperationResponse<AuthenticationKeyResponse>> GetPaymentAuthenticationKeyWithHttpMessagesAsync(PaymentAuthenticationKeyRequest paymentAuthenticationKeyRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            paymentAuthenticationKeyRequest?.Validate();
            return SendAsync<AuthenticationKeyResponse>(HttpMethod.Post, "authentication/payment-key", paymentAuthenticationKeyRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// This operation has no merchant parameter and passes null, so no Merchant header is sent.
        /// </summary>
        public Task<HttpOperationResponse<AuthenticationKeyResponse>> GetSingleSignOnAuthenticationKeyWithHttpMessagesAsync(SingleSignOnAuthenticationKeyRequest request, string username, string password, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            request?.Validate();
            return SendAsync<AuthenticationKeyResponse>(HttpMethod.Post, "authentication/sso-key", request, username, password, null, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<GetSsoUrlResponse>> GetSSOURLWithHttpMessagesAsync(string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetSsoUrlResponse>(HttpMethod.Get, "authentication/sso-url", null, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<PostContractForSignatureResponse>> GetContractSignatureUsingTerminalWithHttpMessagesAsync(PostContractForSignatureWithTerminalRequest postContractForSignatureWithTerminalRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            postContractForSignatureWithTerminalRequest?.Validate();
            return SendAsync<PostContractForSignatureResponse>(HttpMethod.Post, "contracts/signature-using-terminal", postContractForSignatureWithTerminalRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// contractId is a non-nullable long, so it is always present in the query.
        /// </summary>
        public Task<HttpOperationResponse<GetContractResponse>> GetContractWithSignatureWithHttpMessagesAsync(long contractId, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetContractResponse>(HttpMethod.Get, "contracts/contract-with-signature", null, username, password, merchant, customHeaders, cancellationToken, ("contractId", contractId));
        }

        /// <summary>
        /// The two dates are non-nullable and always sent, while null filters are dropped.
        /// merchantList is a string[], so each merchant becomes its own merchantList pair.
        /// allMerchants is a plain bool and is always sent, as "false" when unset.
        /// </summary>
        public Task<HttpOperationResponse<TransactionReportResponse>> GetTransactionsReportWithHttpMessagesAsync(DateTime startDate, DateTime endDate, int? timeZone, int? transactionDateFilterType, int? transactionSuccessFilterType, int? transactionStatusType, int? paymentMethod, double? amount, string accountHolderName, string customerId, string invoiceNumber, string accountLast4, int? createSource, long? transactionID, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, string[] merchantList, bool allMerchants, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionReportResponse>(HttpMethod.Get, "reports/transactions", null, username, password, merchant, customHeaders, cancellationToken, ("startDate", startDate), ("endDate", endDate), ("timeZone", timeZone), ("transactionDateFilterType", transactionDateFilterType), ("transactionSuccessFilterType", transactionSuccessFilterType), ("transactionStatusType", transactionStatusType), ("paymentMethod", paymentMethod), ("amount", amount), ("accountHolderName", accountHolderName), ("customerId", customerId), ("invoiceNumber", invoiceNumber), ("accountLast4", accountLast4), ("createSource", createSource), ("transactionID", transactionID), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take), ("merchantList", merchantList), ("allMerchants", allMerchants));
        }

        /// <summary>
        /// Here both dates are nullable. Leaving one null removes it from the query rather than
        /// sending an empty value.
        /// </summary>
        public Task<HttpOperationResponse<DepositSummaryReportResponse>> GetDepositSummaryReportWithHttpMessagesAsync(DateTime? startDate, DateTime? endDate, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<DepositSummaryReportResponse>(HttpMethod.Get, "reports/deposit-summary", null, username, password, merchant, customHeaders, cancellationToken, ("startDate", startDate), ("endDate", endDate), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        /// <summary>
        /// The by-deposit reports share one shape: a required depositId plus optional sorting and
        /// paging. Only the path and the reply type differ between them.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackReportResponse>> GetChargebacksByDepositIDReportWithHttpMessagesAsync(int depositId, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<ChargebackReportResponse>(HttpMethod.Get, "reports/chargebacks-by-deposit", null, username, password, merchant, customHeaders, cancellationToken, ("depositId", depositId), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        public Task<HttpOperationResponse<TransactionReportResponse>> GetTransactionsByDepositIDReportWithHttpMessagesAsync(int depositId, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionReportResponse>(HttpMethod.Get, "reports/transactions-by-deposit", null, username, password, merchant, customHeaders, cancellationToken, ("depositId", depositId), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        public Task<HttpOperationResponse<FeeReportResponse>> GetFeesByDepositIDReportWithHttpMessagesAsync(int depositId, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<FeeReportResponse>(HttpMethod.Get, "reports/fees-by-deposit", null, username, password, merchant, customHeaders, cancellationToken, ("depositId", depositId), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        public Task<HttpOperationResponse<AchReturnsReportResponse>> GetACHReturnsByDepositIDReportWithHttpMessagesAsync(int depositId, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<AchReturnsReportResponse>(HttpMethod.Get, "reports/ach-returns-by-deposit", null, username, password, merchant, customHeaders, cancellationToken, ("depositId", depositId), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        /// <summary>
        /// dateFilter is an int? passed through as a number. Its meaning is defined by the gateway,
        /// not by this client.
        /// </summary>
        public Task<HttpOperationResponse<ChargebackReportResponse>> GetChargebacksReportWithHttpMessagesAsync(int? dateFilter, DateTime? startDate, DateTime? endDate, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<ChargebackReportResponse>(HttpMethod.Get, "reports/chargebacks", null, username, password, merchant, customHeaders, cancellationToken, ("dateFilter", dateFilter), ("startDate", startDate), ("endDate", endDate), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        public Task<HttpOperationResponse<FeeReportResponse>> GetFeesReportWithHttpMessagesAsync(DateTime? startDate, DateTime? endDate, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<FeeReportResponse>(HttpMethod.Get, "reports/fees", null, username, password, merchant, customHeaders, cancellationToken, ("startDate", startDate), ("endDate", endDate), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        public Task<HttpOperationResponse<TransactionSummaryReportResponse>> GetTransactionSummaryReportWithHttpMessagesAsync(int? summaryType, int? timeZone, DateTime? startDate, DateTime? endDate, int? transactionDateType, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionSummaryReportResponse>(HttpMethod.Get, "reports/transaction-summary", null, username, password, merchant, customHeaders, cancellationToken, ("summaryType", summaryType), ("timeZone", timeZone), ("startDate", startDate), ("endDate", endDate), ("transactionDateType", transactionDateType), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        /// <summary>
        /// month and year are sent as given. No range check happens here, so a month of 13 reaches
        /// the gateway.
        /// </summary>
        public Task<HttpOperationResponse<MerchantStatementReportResponse>> GetMerchantStatementReportWithHttpMessagesAsync(int month, int year, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<MerchantStatementReportResponse>(HttpMethod.Get, "reports/merchant-statement", null, username, password, merchant, customHeaders, cancellationToken, ("month", month), ("year", year));
        }

        /// <summary>
        /// Only sorting and paging are sent, and with all four null the URL has no query string.
        /// </summary>
        public Task<HttpOperationResponse<TransactionReportResponse>> GetUnfundedTransactionsReportWithHttpMessagesAsync(int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionReportResponse>(HttpMethod.Get, "reports/unfunded-transactions", null, username, password, merchant, customHeaders, cancellationToken, ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        public Task<HttpOperationResponse<AchReturnsSummaryReportResponse>> GetAchReturnsSummaryReportWithHttpMessagesAsync(int? summaryType, int? timeZone, DateTime? startDate, DateTime? endDate, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<AchReturnsSummaryReportResponse>(HttpMethod.Get, "reports/ach-returns-summary", null, username, password, merchant, customHeaders, cancellationToken, ("summaryType", summaryType), ("timeZone", timeZone), ("startDate", startDate), ("endDate", endDate), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        public Task<HttpOperationResponse<AchReturnsReportResponse>> GetAchReturnsReportWithHttpMessagesAsync(int? dateFilter, DateTime? startDate, DateTime? endDate, int? timeZone, int? sortColumn, int? sortOrder, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<AchReturnsReportResponse>(HttpMethod.Get, "reports/ach-returns", null, username, password, merchant, customHeaders, cancellationToken, ("dateFilter", dateFilter), ("startDate", startDate), ("endDate", endDate), ("timeZone", timeZone), ("sortColumn", sortColumn), ("sortOrder", sortOrder), ("skip", skip), ("take", take));
        }

        /// <summary>
        /// The health checks send no credential headers. Only custom headers are added, and they
        /// can still supply credentials if a caller needs them.
        /// </summary>
        public Task<HttpOperationResponse<HealthCheckResponse>> GetCardNotPresentProcessingHealthStatusWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<HealthCheckResponse>(HttpMethod.Get, "health/card-not-present", null, null, null, null, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<HealthCheckResponse>> GetCardPresentProcessingHealthStatusWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<HealthCheckResponse>(HttpMethod.Get, "health/card-present", null, null, null, null, customHeaders, cancellationToken);
        }

        /// <summary>
        /// includeInactive is a bool?, so it is sent as true or false, or omitted when null.
        /// </summary>
        public Task<HttpOperationResponse<GetTerminalsForMerchantResponse>> GetTerminalsforamerchantWithHttpMessagesAsync(int? skip, int? take, bool? includeInactive, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetTerminalsForMerchantResponse>(HttpMethod.Get, "terminals", null, username, password, merchant, customHeaders, cancellationToken, ("skip", skip), ("take", take), ("includeInactive", includeInactive));
        }

        /// <summary>
        /// This is a POST with neither a body nor a Merchant header. The terminal is identified
        /// only by the query parameter.
        /// </summary>
        public Task<HttpOperationResponse<Response>> UnlockTerminalWithHttpMessagesAsync(int terminalIdentifier, string username, string password, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<Response>(HttpMethod.Post, "terminals/unlock", null, username, password, null, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier));
        }

        public Task<HttpOperationResponse<TerminalConnectionStatusResponse>> GetTerminalConnectionStatusWithHttpMessagesAsync(int terminalIdentifier, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TerminalConnectionStatusResponse>(HttpMethod.Get, "terminals/get-terminal-connection-status", null, username, password, merchant, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier));
        }

        /// <summary>
        /// The prompt operations take a non-nullable clearScreenOnCompletion, so it is always in
        /// the query, e.g. terminalIdentifier=3&amp;clearScreenOnCompletion=false.
        /// </summary>
        public Task<HttpOperationResponse<GetTerminalInputAmountResponse>> GetAmountInputUsingTerminalWithHttpMessagesAsync(int terminalIdentifier, bool clearScreenOnCompletion, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetTerminalInputAmountResponse>(HttpMethod.Post, "terminals/prompt-amount", null, username, password, merchant, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier), ("clearScreenOnCompletion", clearScreenOnCompletion));
        }

        public Task<HttpOperationResponse<GetTerminalInputTipResponse>> GetTipInputUsingTerminalWithHttpMessagesAsync(int terminalIdentifier, bool clearScreenOnCompletion, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetTerminalInputTipResponse>(HttpMethod.Post, "terminals/prompt-tip", null, username, password, merchant, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier), ("clearScreenOnCompletion", clearScreenOnCompletion));
        }

        public Task<HttpOperationResponse<GetTerminalInputZipResponse>> GetZipInputUsingTerminalWithHttpMessagesAsync(int terminalIdentifier, bool clearScreenOnCompletion, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetTerminalInputZipResponse>(HttpMethod.Post, "terminals/prompt-zip", null, username, password, merchant, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier), ("clearScreenOnCompletion", clearScreenOnCompletion));
        }

        public Task<HttpOperationResponse<GetTerminalInputPhoneResponse>> GetPhoneInputUsingTerminalWithHttpMessagesAsync(int terminalIdentifier, bool clearScreenOnCompletion, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetTerminalInputPhoneResponse>(HttpMethod.Post, "terminals/prompt-phone", null, username, password, merchant, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier), ("clearScreenOnCompletion", clearScreenOnCompletion));
        }

        /// <summary>
        /// Both text lists expand into repeated query parameters, in list order. A null list is
        /// dropped, and an empty list contributes nothing.
        /// </summary>
        public Task<HttpOperationResponse<GetTerminalSelectionResponse>> GetSelectionUsingTerminalWithHttpMessagesAsync(int terminalIdentifier, IList<string> promptTextLines, IList<string> options, bool clearScreenOnCompletion, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetTerminalSelectionResponse>(HttpMethod.Post, "terminals/prompt-selection", null, username, password, merchant, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier), ("promptTextLines", promptTextLines), ("options", options), ("clearScreenOnCompletion", clearScreenOnCompletion));
        }

        public Task<HttpOperationResponse<Response>> ClearTerminalScreenWithHttpMessagesAsync(int terminalIdentifier, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<Response>(HttpMethod.Post, "terminals/clear-screen", null, username, password, merchant, customHeaders, cancellationToken, ("terminalIdentifier", terminalIdentifier));
        }

        /// <summary>
        /// The token requests send the card or terminal data in the JSON body after validation.
        /// Only the reply type, TokenResponse, is shared among them.
        /// </summary>
        public Task<HttpOperationResponse<TokenResponse>> GetTokenforClearTextCardWithHttpMessagesAsync(ClearTextCardTokenRequest clearTextCardTokenRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextCardTokenRequest?.Validate();
            return SendAsync<TokenResponse>(HttpMethod.Post, "tokens/clear-text-card", clearTextCardTokenRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TokenResponse>> GetTokenwithCloudTerminalWithHttpMessagesAsync(TerminalTokenRequest terminalTokenRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            terminalTokenRequest?.Validate();
            return SendAsync<TokenResponse>(HttpMethod.Post, "tokens/cloud-terminal", terminalTokenRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TokenResponse>> GetTokenforEncryptedTerminalCardWithHttpMessagesAsync(EncryptedTerminalCardTokenRequest encryptedTerminalCardTokenRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            encryptedTerminalCardTokenRequest?.Validate();
            return SendAsync<TokenResponse>(HttpMethod.Post, "tokens/encrypted-terminal-card", encryptedTerminalCardTokenRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TokenResponse>> GetTokenforUnencryptedTerminalCardWithHttpMessagesAsync(UnencryptedTerminalCardTokenRequest unencryptedTerminalCardTokenRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            unencryptedTerminalCardTokenRequest?.Validate();
            return SendAsync<TokenResponse>(HttpMethod.Post, "tokens/unencrypted-terminal-card", unencryptedTerminalCardTokenRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// Disable and enable carry the token only in the query. A null token removes the parameter
        /// entirely instead of sending an empty one.
        /// </summary>
        public Task<HttpOperationResponse<Response>> DisableTokenWithHttpMessagesAsync(string token, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<Response>(HttpMethod.Post, "tokens/disable", null, username, password, merchant, customHeaders, cancellationToken, ("token", token));
        }

        public Task<HttpOperationResponse<Response>> EnableTokenWithHttpMessagesAsync(string token, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<Response>(HttpMethod.Post, "tokens/enable", null, username, password, merchant, customHeaders, cancellationToken, ("token", token));
        }

        /// <summary>
        /// The token goes in the query while the changes go in the validated JSON body, so both can
        /// be sent in one request.
        /// </summary>
        public Task<HttpOperationResponse<Response>> UpdateTokenWithHttpMessagesAsync(string token, UpdateTokenRequest updateTokenRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            updateTokenRequest?.Validate();
            return SendAsync<Response>(HttpMethod.Post, "tokens/update", updateTokenRequest, username, password, merchant, customHeaders, cancellationToken, ("token", token));
        }

        public Task<HttpOperationResponse<GetTokenInfoResponse>> GetTokenInfoWithHttpMessagesAsync(string token, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetTokenInfoResponse>(HttpMethod.Get, "tokens/info", null, username, password, merchant, customHeaders, cancellationToken, ("token", token));
        }

        /// <summary>
        /// startDate is required and always sent, while endDate, skip and take drop out when null.
        /// </summary>
        public Task<HttpOperationResponse<GetUpdatedTokensResponse>> GetUpdatedTokensWithHttpMessagesAsync(DateTime startDate, DateTime? endDate, int? skip, int? take, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetUpdatedTokensResponse>(HttpMethod.Get, "tokens/updated", null, username, password, merchant, customHeaders, cancellationToken, ("startDate", startDate), ("endDate", endDate), ("skip", skip), ("take", take));
        }

        /// <summary>
        /// Like the SSO key call, this summary passes null for merchant, so no Merchant header is
        /// sent.
        /// </summary>
        public Task<HttpOperationResponse<GetUpdatedTokensSummaryResponse>> GetUpdatedTokensSummaryWithHttpMessagesAsync(DateTime startDate, DateTime? endDate, int? skip, int? take, string username, string password, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GetUpdatedTokensSummaryResponse>(HttpMethod.Get, "tokens/updated-summary", null, username, password, null, customHeaders, cancellationToken, ("startDate", startDate), ("endDate", endDate), ("skip", skip), ("take", take));
        }

        /// <summary>
        /// Account-updater enrollment is also sent without a Merchant header.
        /// </summary>
        public Task<HttpOperationResponse<Response>> IncludeInAccountUpdaterWithHttpMessagesAsync(IncludeInAccountUpdaterRequest includeInAccountUpdaterRequest, string username, string password, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            includeInAccountUpdaterRequest?.Validate();
            return SendAsync<Response>(HttpMethod.Post, "tokens/include-in-account-updater", includeInAccountUpdaterRequest, username, password, null, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TokenResponse>> GetTokenforClearTextACHWithHttpMessagesAsync(ACHTokenRequest achTokenRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            achTokenRequest?.Validate();
            return SendAsync<TokenResponse>(HttpMethod.Post, "tokens/clear-text-ach", achTokenRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// Authorize and charge operations come in pairs per card source. Each pair validates its
        /// own model type and posts to a matching path, and all of them return TransactionResponse.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> AuthorizeClearTextCardWithHttpMessagesAsync(ClearTextCardAuthorizationRequest clearTextCardAuthorizationRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextCardAuthorizationRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/authorize-clear-text-card", clearTextCardAuthorizationRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> ChargeClearTextCardWithHttpMessagesAsync(ClearTextCardChargeRequest clearTextCardChargeRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextCardChargeRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-clear-text-card", clearTextCardChargeRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> AuthorizewithCloudTerminalWithHttpMessagesAsync(TerminalAuthorizationRequest terminalAuthorizationRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            terminalAuthorizationRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/authorize-cloud-terminal", terminalAuthorizationRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> ChargewithCloudTerminalWithHttpMessagesAsync(TerminalChargeRequest terminalChargeRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            terminalChargeRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-cloud-terminal", terminalChargeRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> AuthorizeEncryptedTerminalCardWithHttpMessagesAsync(EncryptedTerminalCardAuthorizationRequest encryptedTerminalCardAuthorizationRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            encryptedTerminalCardAuthorizationRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/authorize-encrypted-terminal-card", encryptedTerminalCardAuthorizationRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> ChargeEncryptedTerminalCardWithHttpMessagesAsync(EncryptedTerminalCardChargeRequest encryptedTerminalCardChargeRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            encryptedTerminalCardChargeRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-encrypted-terminal-card", encryptedTerminalCardChargeRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> AuthorizeUnencryptedTerminalCardWithHttpMessagesAsync(UnencryptedTerminalCardAuthorizationRequest unencryptedTerminalCardAuthorizationRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            unencryptedTerminalCardAuthorizationRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/authorize-unencrypted-terminal-card", unencryptedTerminalCardAuthorizationRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> ChargeUnencryptedTerminalCardWithHttpMessagesAsync(UnencryptedTerminalCardChargeRequest unencryptedTerminalCardChargeRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            unencryptedTerminalCardChargeRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-unencrypted-terminal-card", unencryptedTerminalCardChargeRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> AuthorizeCardTokenWithHttpMessagesAsync(CardTokenAuthorizationRequest cardTokenAuthorizationRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            cardTokenAuthorizationRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/authorize-card-token", cardTokenAuthorizationRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// For a charge, the override runs the authorization checks first, then the reconciliation
        /// data, then the tip limits. The first failure stops validation.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> ChargeCardTokenWithHttpMessagesAsync(CardTokenChargeRequest cardTokenChargeRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            cardTokenChargeRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-card-token", cardTokenChargeRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// The refund model is validated and posted like the charges. Only the path differs.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> RefundtocardtokenWithHttpMessagesAsync(RefundToCardTokenRequest refundToCardTokenRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            refundToCardTokenRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/refund-to-card-token", refundToCardTokenRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// The transaction ID rides in the query and the capture amounts in the body. A TotalAmount
        /// left null is omitted from the JSON by the serializer settings.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> CaptureTransactionWithHttpMessagesAsync(long transactionID, CaptureTransactionRequest captureTransactionRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            captureTransactionRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/capture", captureTransactionRequest, username, password, merchant, customHeaders, cancellationToken, ("transactionID", transactionID));
        }

        /// <summary>
        /// Tip adjustment and reversal follow the same ID-in-query, model-in-body pattern as
        /// capture.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> AdjustTipAmountWithHttpMessagesAsync(long transactionID, AdjustTipRequest adjustTipRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            adjustTipRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/adjust-tip", adjustTipRequest, username, password, merchant, customHeaders, cancellationToken, ("transactionID", transactionID));
        }

        public Task<HttpOperationResponse<TransactionResponse>> ReverseTransactionWithHttpMessagesAsync(long transactionID, ReverseTransactionRequest reverseTransactionRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            reverseTransactionRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/reverse", reverseTransactionRequest, username, password, merchant, customHeaders, cancellationToken, ("transactionID", transactionID));
        }

        /// <summary>
        /// The by-request-ID variants identify the transaction by the caller's RequestID in the
        /// query. No body is sent.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> ReverseTransactionbyRequestIDWithHttpMessagesAsync(string requestID, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/reverse-by-request-id", null, username, password, merchant, customHeaders, cancellationToken, ("requestID", requestID));
        }

        /// <summary>
        /// searchType is an int? and drops out of the query when null, leaving only the
        /// authentication key.
        /// </summary>
        public Task<HttpOperationResponse<TransactionDetailsResponse>> GetTransactionsByAuthenticationKeyWithHttpMessagesAsync(string authenticationKey, int? searchType, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionDetailsResponse>(HttpMethod.Get, "transactions/by-authentication-key", null, username, password, merchant, customHeaders, cancellationToken, ("authenticationKey", authenticationKey), ("searchType", searchType));
        }

        /// <summary>
        /// The detail, reversal-option and signature lookups are GETs keyed by a required long
        /// transactionID.
        /// </summary>
        public Task<HttpOperationResponse<TransactionDetailsResponse>> GetTransactionDetailsWithHttpMessagesAsync(long transactionID, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionDetailsResponse>(HttpMethod.Get, "transactions/details", null, username, password, merchant, customHeaders, cancellationToken, ("transactionID", transactionID));
        }

        public Task<HttpOperationResponse<TransactionDetailsResponse>> GetTransactionDetailsbyRequestIDWithHttpMessagesAsync(string requestID, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<TransactionDetailsResponse>(HttpMethod.Get, "transactions/details-by-request-id", null, username, password, merchant, customHeaders, cancellationToken, ("requestID", requestID));
        }

        public Task<HttpOperationResponse<ReversalOptionsResponse>> GetReversalOptionsWithHttpMessagesAsync(long transactionID, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<ReversalOptionsResponse>(HttpMethod.Get, "transactions/reversal-options", null, username, password, merchant, customHeaders, cancellationToken, ("transactionID", transactionID));
        }

        public Task<HttpOperationResponse<SignatureResponse>> GetTransactionSignatureWithHttpMessagesAsync(long transactionID, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<SignatureResponse>(HttpMethod.Get, "transactions/signature", null, username, password, merchant, customHeaders, cancellationToken, ("transactionID", transactionID));
        }

        /// <summary>
        /// Cancellation is a bodiless POST. The reply is the base Response rather than a
        /// TransactionResponse.
        /// </summary>
        public Task<HttpOperationResponse<Response>> CancelRefundWithHttpMessagesAsync(long transactionID, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<Response>(HttpMethod.Post, "transactions/cancel-refund", null, username, password, merchant, customHeaders, cancellationToken, ("transactionID", transactionID));
        }

        public Task<HttpOperationResponse<Response>> CancelRefundbyRequestIDWithHttpMessagesAsync(string requestID, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<Response>(HttpMethod.Post, "transactions/cancel-refund-by-request-id", null, username, password, merchant, customHeaders, cancellationToken, ("requestID", requestID));
        }

        /// <summary>
        /// The ACH charges validate and post like the card charges, with their own ACH request
        /// models.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> ChargeClearTextACHWithHttpMessagesAsync(ClearTextACHTransactionRequest clearTextACHTransactionRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextACHTransactionRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-clear-text-ach", clearTextACHTransactionRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<TransactionResponse>> ChargeACHTokenWithHttpMessagesAsync(ACHTokenTransactionRequest achTokenTransactionRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            achTokenTransactionRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-ach-token", achTokenTransactionRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// Activate and add-value share ClearTextGiftCardAmountRequest and differ only in path.
        /// </summary>
        public Task<HttpOperationResponse<GiftCardResponse>> ActivateGiftCardClearTextWithHttpMessagesAsync(ClearTextGiftCardAmountRequest clearTextGiftCardAmountRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextGiftCardAmountRequest?.Validate();
            return SendAsync<GiftCardResponse>(HttpMethod.Post, "gift-cards/activate", clearTextGiftCardAmountRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        public Task<HttpOperationResponse<GiftCardResponse>> AddValueToGiftCardClearTextWithHttpMessagesAsync(ClearTextGiftCardAmountRequest clearTextGiftCardAmountRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextGiftCardAmountRequest?.Validate();
            return SendAsync<GiftCardResponse>(HttpMethod.Post, "gift-cards/add-value", clearTextGiftCardAmountRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// The balance check is a POST, so the card data travels in the body rather than in the
        /// query string.
        /// </summary>
        public Task<HttpOperationResponse<GiftCardResponse>> CheckGiftCardBalanceClearTextWithHttpMessagesAsync(ClearTextGiftCardRequest clearTextGiftCardRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextGiftCardRequest?.Validate();
            return SendAsync<GiftCardResponse>(HttpMethod.Post, "gift-cards/balance", clearTextGiftCardRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// The void call sends the requestID in the query and the void model in the body. Both are
        /// passed through as given.
        /// </summary>
        public Task<HttpOperationResponse<GiftCardResponse>> VoidGiftCardManagementActionByRequestIDWithHttpMessagesAsync(string requestID, GiftCardVoidRequest giftCardVoidRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            return SendAsync<GiftCardResponse>(HttpMethod.Post, "gift-cards/void", giftCardVoidRequest, username, password, merchant, customHeaders, cancellationToken, ("requestID", requestID));
        }

        public Task<HttpOperationResponse<TransactionResponse>> ChargeClearTextGiftCardWithHttpMessagesAsync(ClearTextGiftCardTransactionRequest clearTextGiftCardTransactionRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            clearTextGiftCardTransactionRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-clear-text-gift-card", clearTextGiftCardTransactionRequest, username, password, merchant, customHeaders, cancellationToken);
        }

        /// <summary>
        /// The EMV charge is validated and posted like the other terminal charges, to its own path.
        /// </summary>
        public Task<HttpOperationResponse<TransactionResponse>> ChargeEncryptedEmvTerminalCardWithHttpMessagesAsync(EncryptedEmvTerminalCardChargeRequest encryptedEmvTerminalCardChargeRequest, string username, string password, string merchant, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            encryptedEmvTerminalCardChargeRequest?.Validate();
            return SendAsync<TransactionResponse>(HttpMethod.Post, "transactions/charge-encrypted-emv-terminal-card", encryptedEmvTerminalCardChargeRequest, username, password, merchant, customHeaders, cancellationToken);
        }
    }
}
