namespace MelroRia
{
    using Microsoft.Rest;
    using Models;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for MelroRiaClient.
    /// </summary>
    public static class MelroRiaClientExtensions
    {
            /// <summary>
            /// Get an authentication key for tokenization using the recommended POST method,
            /// this method will return a payment authentication key that can be used to
            /// create a token for a payment. The key will contain with it the secure merchant
            /// credentials.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='tokenAuthenticationKeyRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static AuthenticationKeyResponse CreateTokenAuthenticationKey(this IMelroRiaClient operations, TokenAuthenticationKeyRequest tokenAuthenticationKeyRequest = default(TokenAuthenticationKeyRequest), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks the calling thread until the request completes.
                    // GetAwaiter().GetResult() rethrows the original exception rather than
                    // wrapping it in an AggregateException. No token is passed, so the default
                    // token applies and this blocking call cannot be cancelled.
                    return operations.CreateTokenAuthenticationKeyAsync(tokenAuthenticationKeyRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an authentication key for tokenization using the recommended POST method,
            /// this method will return a payment authentication key that can be used to
            /// create a token for a payment. The key will contain with it the secure merchant
            /// credentials.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='tokenAuthenticationKeyRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AuthenticationKeyResponse> CreateTokenAuthenticationKeyAsync(this IMelroRiaClient operations, TokenAuthenticationKeyRequest tokenAuthenticationKeyRequest = default(TokenAuthenticationKeyRequest), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The null argument means no custom headers are added. ConfigureAwait(false) lets
                // the rest of this method resume on any thread instead of the caller's
                // synchronization context. The tokenAuthenticationKeyRequest may be null because
                // of its default, and it is forwarded unchanged.
                using (var _result = await operations.CreateTokenAuthenticationKeyWithHttpMessagesAsync(tokenAuthenticationKeyRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the deserialized Body leaves this method. The using block then disposes
                    // the operation response, so the status code and response headers never reach
                    // callers of this wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get an authentication key for processing transactions. The recommended method
            /// is POST that allows tokenizing the transaction information in the request
            /// body for security.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentAuthenticationKeyRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static AuthenticationKeyResponse GetPaymentAuthenticationKey(this IMelroRiaClient operations, PaymentAuthenticationKeyRequest paymentAuthenticationKeyRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // paymentAuthenticationKeyRequest has no default here, unlike the request in
                    // CreateTokenAuthenticationKey, so callers must name one. A null still
                    // compiles and is forwarded unchanged.
                    return operations.GetPaymentAuthenticationKeyAsync(paymentAuthenticationKeyRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an authentication key for processing transactions. The recommended method
            /// is POST that allows tokenizing the transaction information in the request
            /// body for security.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='paymentAuthenticationKeyRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AuthenticationKeyResponse> GetPaymentAuthenticationKeyAsync(this IMelroRiaClient operations, PaymentAuthenticationKeyRequest paymentAuthenticationKeyRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // username, password and merchant are all strings passed by position. If the
                // callee's parameters were reordered, the call would still compile but send
                // credentials and merchant under the wrong names.
                using (var _result = await operations.GetPaymentAuthenticationKeyWithHttpMessagesAsync(paymentAuthenticationKeyRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    // Like every wrapper in this class, the body is returned as is; a null body is
                    // not turned into an exception here.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get an authentication key for signing on to the SSO portal. Provide either
            /// a UserId or an Email address in the request body.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='request'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            public static AuthenticationKeyResponse GetSingleSignOnAuthenticationKey(this IMelroRiaClient operations, SingleSignOnAuthenticationKeyRequest request, string username = default(string), string password = default(string))
            {
                    // This operation has no merchant parameter, so only the request and the two
                    // credential strings go out. As with the other plain wrappers, no cancellation
                    // token can be supplied.
                    return operations.GetSingleSignOnAuthenticationKeyAsync(request, username, password).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get an authentication key for signing on to the SSO portal. Provide either
            /// a UserId or an Email address in the request body.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='request'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AuthenticationKeyResponse> GetSingleSignOnAuthenticationKeyAsync(this IMelroRiaClient operations, SingleSignOnAuthenticationKeyRequest request, string username = default(string), string password = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Five arguments reach the callee instead of the usual six: the request, username,
                // password, null headers and the token.
                using (var _result = await operations.GetSingleSignOnAuthenticationKeyWithHttpMessagesAsync(request, username, password, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get contract for digital signature using terminal. Once the signed contract
            /// is retrieved from the terminal the signature can be altered (rotated or resized).
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='postContractForSignatureWithTerminalRequest'>
            /// Post contract for signature over the terminal. Get signed image of contract
            /// as jpg or png
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static PostContractForSignatureResponse GetContractSignatureUsingTerminal(this IMelroRiaClient operations, PostContractForSignatureWithTerminalRequest postContractForSignatureWithTerminalRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks until the contract request returns. Whether a terminal is waiting for
                    // a signature is not checked here; the wrapper only relays the request and the
                    // result.
                    return operations.GetContractSignatureUsingTerminalAsync(postContractForSignatureWithTerminalRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get contract for digital signature using terminal. Once the signed contract
            /// is retrieved from the terminal the signature can be altered (rotated or resized).
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='postContractForSignatureWithTerminalRequest'>
            /// Post contract for signature over the terminal. Get signed image of contract
            /// as jpg or png
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PostContractForSignatureResponse> GetContractSignatureUsingTerminalAsync(this IMelroRiaClient operations, PostContractForSignatureWithTerminalRequest postContractForSignatureWithTerminalRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The request object is forwarded unchanged, together with the three optional
                // strings, null headers and the token.
                using (var _result = await operations.GetContractSignatureUsingTerminalWithHttpMessagesAsync(postContractForSignatureWithTerminalRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get contract image signature. Can be in the form of jpg or png
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractId'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetContractResponse GetContractWithSignature(this IMelroRiaClient operations, long contractId, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // contractId is a long, wider than the int used for deposit IDs and terminal
                    // identifiers. Narrowing it here would drop any ID above int.MaxValue
                    // (2,147,483,647).
                    return operations.GetContractWithSignatureAsync(contractId, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get contract image signature. Can be in the form of jpg or png
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractId'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetContractResponse> GetContractWithSignatureAsync(this IMelroRiaClient operations, long contractId, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // contractId goes first and the three optional strings follow in fixed order. Only
                // the response body comes back to the caller.
                using (var _result = await operations.GetContractWithSignatureWithHttpMessagesAsync(contractId, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets single single url to create a session on, cannot be used in conjunction
            /// with the API URL
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetSsoUrlResponse GetSSOURL(this IMelroRiaClient operations, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // GetSSOURL sends no request object; only the credential strings and merchant
                    // go out, each null when omitted.
                    return operations.GetSSOURLAsync(username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets single single url to create a session on, cannot be used in conjunction
            /// with the API URL
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetSsoUrlResponse> GetSSOURLAsync(this IMelroRiaClient operations, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Apart from the null headers and token, only the three optional strings are
                // forwarded, so an all-default call still sends a request.
                using (var _result = await operations.GetSSOURLWithHttpMessagesAsync(username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets list of payment Transactions matching filtering criteria
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC, -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5 = US AKST,
            /// -6 = US HST
            /// </param>
            /// <param name='transactionDateFilterType'>
            /// 0 = AddDate (default), 1 = SubmitDate, 3 = AuthDate
            /// </param>
            /// <param name='transactionSuccessFilterType'>
            /// 0 = All (default); 1 = Approved Only; 2 = Declined Only
            /// </param>
            /// <param name='transactionStatusType'>
            /// 0 = All (default), 1 = (Cleared), 2 = (Uncleared), 3 = (Unfunded)
            /// </param>
            /// <param name='paymentMethod'>
            /// 0 = All (default), 1 = (CreditCard), 2 = ACH, 3 = GiftCard, 4 = ApplePay,
            /// 5 = MasterPass, 6 = SamsungPay, 7 = AndroidPay, 8 = UnionPay, 99 = Other
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='accountHolderName'>
            /// </param>
            /// <param name='customerId'>
            /// </param>
            /// <param name='invoiceNumber'>
            /// </param>
            /// <param name='accountLast4'>
            /// </param>
            /// <param name='createSource'>
            /// 0 = All (default), 1 = Integration, 2 = Web, 3 = Mobile, 4 = Virtual Terminal
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='sortColumn'>
            /// 0 = DepositDate Descending (Default), 1 = BilledAmount, 2 = BilledCurrencyCode,
            /// 3 = TransactionLocalDate, 4 = TransactionId, 5 = CardHolder_Name, 6 = DepositDate
            /// Ascending
            /// </param>
            /// <param name='sortOrder'>
            /// 0 = Descending, 1 = Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// Maximum of 5000 returned records
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='merchantList'>
            /// Array of merchantIds to return results for
            /// </param>
            /// <param name='allMerchants'>
            /// Can be overridden by MerchantList filter parameter
            /// </param>
            public static TransactionReportResponse GetTransactionsReport(this IMelroRiaClient operations, System.DateTime startDate, System.DateTime endDate, int? timeZone = default(int?), int? transactionDateFilterType = default(int?), int? transactionSuccessFilterType = default(int?), int? transactionStatusType = default(int?), int? paymentMethod = default(int?), double? amount = default(double?), string accountHolderName = default(string), string customerId = default(string), string invoiceNumber = default(string), string accountLast4 = default(string), int? createSource = default(int?), long? transactionID = default(long?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), string[] merchantList = default(string[]), bool allMerchants = false)
            {
                    // Twenty-three arguments are forwarded by position. Many neighbours share a
                    // type: the five int? filters after timeZone, the four string filters, and the
                    // sort and paging ints. Reordering any of these still compiles but sends
                    // values to the wrong filters. With take capped at 5000 records, reading
                    // records 5001 to 10000 takes a second call with skip 5000 and take 5000.
                    return operations.GetTransactionsReportAsync(startDate, endDate, timeZone, transactionDateFilterType, transactionSuccessFilterType, transactionStatusType, paymentMethod, amount, accountHolderName, customerId, invoiceNumber, accountLast4, createSource, transactionID, sortColumn, sortOrder, skip, take, username, password, merchant, merchantList, allMerchants).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets list of payment Transactions matching filtering criteria
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC, -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5 = US AKST,
            /// -6 = US HST
            /// </param>
            /// <param name='transactionDateFilterType'>
            /// 0 = AddDate (default), 1 = SubmitDate, 3 = AuthDate
            /// </param>
            /// <param name='transactionSuccessFilterType'>
            /// 0 = All (default); 1 = Approved Only; 2 = Declined Only
            /// </param>
            /// <param name='transactionStatusType'>
            /// 0 = All (default), 1 = (Cleared), 2 = (Uncleared), 3 = (Unfunded)
            /// </param>
            /// <param name='paymentMethod'>
            /// 0 = All (default), 1 = (CreditCard), 2 = ACH, 3 = GiftCard, 4 = ApplePay,
            /// 5 = MasterPass, 6 = SamsungPay, 7 = AndroidPay, 8 = UnionPay, 99 = Other
            /// </param>
            /// <param name='amount'>
            /// </param>
            /// <param name='accountHolderName'>
            /// </param>
            /// <param name='customerId'>
            /// </param>
            /// <param name='invoiceNumber'>
            /// </param>
            /// <param name='accountLast4'>
            /// </param>
            /// <param name='createSource'>
            /// 0 = All (default), 1 = Integration, 2 = Web, 3 = Mobile, 4 = Virtual Terminal
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='sortColumn'>
            /// 0 = DepositDate Descending (Default), 1 = BilledAmount, 2 = BilledCurrencyCode,
            /// 3 = TransactionLocalDate, 4 = TransactionId, 5 = CardHolder_Name, 6 = DepositDate
            /// Ascending
            /// </param>
            /// <param name='sortOrder'>
            /// 0 = Descending, 1 = Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// Maximum of 5000 returned records
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='merchantList'>
            /// Array of merchantIds to return results for
            /// </param>
            /// <param name='allMerchants'>
            /// Can be overridden by MerchantList filter parameter
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionReportResponse> GetTransactionsReportAsync(this IMelroRiaClient operations, System.DateTime startDate, System.DateTime endDate, int? timeZone = default(int?), int? transactionDateFilterType = default(int?), int? transactionSuccessFilterType = default(int?), int? transactionStatusType = default(int?), int? paymentMethod = default(int?), double? amount = default(double?), string accountHolderName = default(string), string customerId = default(string), string invoiceNumber = default(string), string accountLast4 = default(string), int? createSource = default(int?), long? transactionID = default(long?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), string[] merchantList = default(string[]), bool allMerchants = false, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // allMerchants is a plain bool that defaults to false, so a value is always
                // forwarded. The nullable filters, by contrast, forward null when the caller
                // leaves them out. merchantList is forwarded as given, null or empty included;
                // this method does not choose between it and allMerchants.
                using (var _result = await operations.GetTransactionsReportWithHttpMessagesAsync(startDate, endDate, timeZone, transactionDateFilterType, transactionSuccessFilterType, transactionStatusType, paymentMethod, amount, accountHolderName, customerId, invoiceNumber, accountLast4, createSource, transactionID, sortColumn, sortOrder, skip, take, username, password, merchant, merchantList, allMerchants, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns DepositSummary reporting detail for deposits matching the specified criteria
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Start date filter (Default is 1 month prior to current date)
            /// </param>
            /// <param name='endDate'>
            /// End date filter (Default is current date)
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 DepositID (Default), 1 DepositDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static DepositSummaryReportResponse GetDepositSummaryReport(this IMelroRiaClient operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Nullable dates are passed on as they are, and this wrapper computes no
                    // default. A null startDate or endDate leaves the date window to the service.
                    return operations.GetDepositSummaryReportAsync(startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns DepositSummary reporting detail for deposits matching the specified criteria
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// Start date filter (Default is 1 month prior to current date)
            /// </param>
            /// <param name='endDate'>
            /// End date filter (Default is current date)
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 DepositID (Default), 1 DepositDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DepositSummaryReportResponse> GetDepositSummaryReportAsync(this IMelroRiaClient operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // sortColumn and sortOrder are both int? and sit side by side, as do skip and
                // take. Swapping either pair in the callee would compile and silently change
                // sorting or paging.
                using (var _result = await operations.GetDepositSummaryReportWithHttpMessagesAsync(startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns Chargebacks reporting detail for the specified depositId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 DepositChargebackID (Default), 1 FundedDate, 2 ChargebackDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static ChargebackReportResponse GetChargebacksByDepositIDReport(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // depositId is a required int with no default, while every sort and paging
                    // value is optional and forwarded as null when omitted.
                    return operations.GetChargebacksByDepositIDReportAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns Chargebacks reporting detail for the specified depositId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 DepositChargebackID (Default), 1 FundedDate, 2 ChargebackDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ChargebackReportResponse> GetChargebacksByDepositIDReportAsync(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // depositId leads the arguments; the same order (sort, order, skip, take, then the
                // three strings) recurs in every by-deposit report below.
                using (var _result = await operations.GetChargebacksByDepositIDReportWithHttpMessagesAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns Transactions reporting detail for the specified deposiId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 AddDate (Default), 1 SubmitDate, 2 AuthDate, 3 Amount, 4 AddDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionReportResponse GetTransactionsByDepositIDReport(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Returns the same TransactionReportResponse type as GetTransactionsReport,
                    // but filters only by depositId; no date range is sent.
                    return operations.GetTransactionsByDepositIDReportAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns Transactions reporting detail for the specified deposiId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 AddDate (Default), 1 SubmitDate, 2 AuthDate, 3 Amount, 4 AddDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionReportResponse> GetTransactionsByDepositIDReportAsync(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The four optional ints go through positionally after depositId, then the
                // credentials and merchant.
                using (var _result = await operations.GetTransactionsByDepositIDReportWithHttpMessagesAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns Fees reporting detail for the specified deposiId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 AddDate (Default), 1 SubmitDate, 2 AuthDate, 3 Amount, 4 AddDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static FeeReportResponse GetFeesByDepositIDReport(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Same argument shape as the other by-deposit reports, so a call meant for
                    // transactions compiles just as well against fees; the method name alone
                    // selects the report.
                    return operations.GetFeesByDepositIDReportAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns Fees reporting detail for the specified deposiId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 AddDate (Default), 1 SubmitDate, 2 AuthDate, 3 Amount, 4 AddDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<FeeReportResponse> GetFeesByDepositIDReportAsync(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Forwards depositId, the sort and paging values and the three strings unchanged,
                // followed by null headers and the token.
                using (var _result = await operations.GetFeesByDepositIDReportWithHttpMessagesAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns ACHReturns reporting detail for the specified depositId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 ACHReturnID (Default), 1 AddDate, 2 FileDate, 3 TransactionId
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static AchReturnsReportResponse GetACHReturnsByDepositIDReport(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks until the ACH return report for the deposit arrives; the depositId is
                    // not validated before sending.
                    return operations.GetACHReturnsByDepositIDReportAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns ACHReturns reporting detail for the specified depositId
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='depositId'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 ACHReturnID (Default), 1 AddDate, 2 FileDate, 3 TransactionId
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AchReturnsReportResponse> GetACHReturnsByDepositIDReportAsync(this IMelroRiaClient operations, int depositId, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only the body is passed back; an empty report is whatever the service returns,
                // not a value created here.
                using (var _result = await operations.GetACHReturnsByDepositIDReportWithHttpMessagesAsync(depositId, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns Chargebacks list for merchant, filterable by dates and sortable by columns
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='dateFilter'>
            /// Default is DepositDate
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='sortColumn'>
            /// 0 DepositDate Descending (Default), 1 FundedDate, 2 DepositChargebackId
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static ChargebackReportResponse GetChargebacksReport(this IMelroRiaClient operations, int? dateFilter = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // dateFilter is an int? placed before the dates. A positional caller who means
                    // an int for sortColumn but puts it first still compiles, and it lands in
                    // dateFilter.
                    return operations.GetChargebacksReportAsync(dateFilter, startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns Chargebacks list for merchant, filterable by dates and sortable by columns
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='dateFilter'>
            /// Default is DepositDate
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='sortColumn'>
            /// 0 DepositDate Descending (Default), 1 FundedDate, 2 DepositChargebackId
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ChargebackReportResponse> GetChargebacksReportAsync(this IMelroRiaClient operations, int? dateFilter = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Ten values are forwarded in declaration order; the two nullable dates go through
                // as null when omitted.
                using (var _result = await operations.GetChargebacksReportWithHttpMessagesAsync(dateFilter, startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns fees list for merchant, filterable by dates and sortable by columns
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort order: 0 AddDate Descending (Default), 1 SubmitDate, 2 AuthDate, 3 Amount,
            /// 4 AddDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static FeeReportResponse GetFeesReport(this IMelroRiaClient operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // The fees report has no dateFilter, unlike the chargeback report, so its
                    // first positional argument is startDate.
                    return operations.GetFeesReportAsync(startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns fees list for merchant, filterable by dates and sortable by columns
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='sortColumn'>
            /// Sort order: 0 AddDate Descending (Default), 1 SubmitDate, 2 AuthDate, 3 Amount,
            /// 4 AddDate
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<FeeReportResponse> GetFeesReportAsync(this IMelroRiaClient operations, System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // startDate, endDate and the four optional ints are handed on unchanged, along
                // with the three strings.
                using (var _result = await operations.GetFeesReportWithHttpMessagesAsync(startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets transaction summary reporting for daily, weekly or monthly durations
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='summaryType'>
            /// 0 Daily(Default), 1 Weekly, 2 Monthly
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC (Default), -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5
            /// = US AKST, -6 = US HST
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='transactionDateType'>
            /// 0 = AddDate (default), 1 = SubmitDate, 3 = AuthDate
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 SummaryTimeStamp (Default), 1 PaidDuration, 2 RemainingDuration
            /// </param>
            /// <param name='sortOrder'>
            /// 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionSummaryReportResponse GetTransactionSummaryReport(this IMelroRiaClient operations, int? summaryType = default(int?), int? timeZone = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? transactionDateType = default(int?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // summaryType and timeZone are both int? and adjacent, as are
                    // transactionDateType, sortColumn and sortOrder. Any swap among them compiles
                    // and changes the summary silently.
                    return operations.GetTransactionSummaryReportAsync(summaryType, timeZone, startDate, endDate, transactionDateType, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets transaction summary reporting for daily, weekly or monthly durations
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='summaryType'>
            /// 0 Daily(Default), 1 Weekly, 2 Monthly
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC (Default), -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5
            /// = US AKST, -6 = US HST
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='transactionDateType'>
            /// 0 = AddDate (default), 1 = SubmitDate, 3 = AuthDate
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 SummaryTimeStamp (Default), 1 PaidDuration, 2 RemainingDuration
            /// </param>
            /// <param name='sortOrder'>
            /// 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionSummaryReportResponse> GetTransactionSummaryReportAsync(this IMelroRiaClient operations, int? summaryType = default(int?), int? timeZone = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? transactionDateType = default(int?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Twelve values plus null headers and the token are forwarded. Nothing is
                // defaulted here, so a null summaryType reaches the callee as null.
                using (var _result = await operations.GetTransactionSummaryReportWithHttpMessagesAsync(summaryType, timeZone, startDate, endDate, transactionDateType, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the merchant statement report (Excel format)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='month'>
            /// </param>
            /// <param name='year'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static MerchantStatementReportResponse GetMerchantStatementReport(this IMelroRiaClient operations, int month, int year, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // month and year are required ints, forwarded with no range check, so a month
                    // of 13 still reaches the service. Month comes first: a call with a year value
                    // followed by a month value compiles and sends them reversed.
                    return operations.GetMerchantStatementReportAsync(month, year, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the merchant statement report (Excel format)
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='month'>
            /// </param>
            /// <param name='year'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<MerchantStatementReportResponse> GetMerchantStatementReportAsync(this IMelroRiaClient operations, int month, int year, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns MerchantStatementReportResponse as delivered; the statement content is
                // not processed in this wrapper.
                using (var _result = await operations.GetMerchantStatementReportWithHttpMessagesAsync(month, year, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets Transactions that are yet to be funded
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sortColumn'>
            /// 0 TransactionId Descending (Default), 1 AddDate, 2 SubmitDate, 3 Registered
            /// Amount, 4 TransactionId
            /// </param>
            /// <param name='sortOrder'>
            /// 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionReportResponse GetUnfundedTransactionsReport(this IMelroRiaClient operations, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // This report takes no dates or deposit ID, only sort, paging, credentials and
                    // merchant.
                    return operations.GetUnfundedTransactionsReportAsync(sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets Transactions that are yet to be funded
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sortColumn'>
            /// 0 TransactionId Descending (Default), 1 AddDate, 2 SubmitDate, 3 Registered
            /// Amount, 4 TransactionId
            /// </param>
            /// <param name='sortOrder'>
            /// 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionReportResponse> GetUnfundedTransactionsReportAsync(this IMelroRiaClient operations, int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The four optional ints go through positionally; all-null sends the request with
                // no sort or paging values.
                using (var _result = await operations.GetUnfundedTransactionsReportWithHttpMessagesAsync(sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets Ach Return transactions by time duration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='summaryType'>
            /// 0 Daily(Default), 1 Weekly, 2 Monthly
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC (Default), -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5
            /// = US AKST, -6 = US HST
            /// </param>
            /// <param name='startDate'>
            /// Start date filter (Default is 1 month prior to current date)
            /// </param>
            /// <param name='endDate'>
            /// End date filter (Default is current date)
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 SummaryTimeStamp (Default), 1 PaidDuration, 2 RemainingDuration
            /// </param>
            /// <param name='sortOrder'>
            /// 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static AchReturnsSummaryReportResponse GetAchReturnsSummaryReport(this IMelroRiaClient operations, int? summaryType = default(int?), int? timeZone = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Shares its leading shape with GetTransactionSummaryReport (summaryType,
                    // timeZone, dates) but has no transactionDateType. Code switching between the
                    // two must drop or add that argument, or the later ints shift by one.
                    return operations.GetAchReturnsSummaryReportAsync(summaryType, timeZone, startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets Ach Return transactions by time duration
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='summaryType'>
            /// 0 Daily(Default), 1 Weekly, 2 Monthly
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC (Default), -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5
            /// = US AKST, -6 = US HST
            /// </param>
            /// <param name='startDate'>
            /// Start date filter (Default is 1 month prior to current date)
            /// </param>
            /// <param name='endDate'>
            /// End date filter (Default is current date)
            /// </param>
            /// <param name='sortColumn'>
            /// Sort column: 0 SummaryTimeStamp (Default), 1 PaidDuration, 2 RemainingDuration
            /// </param>
            /// <param name='sortOrder'>
            /// 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AchReturnsSummaryReportResponse> GetAchReturnsSummaryReportAsync(this IMelroRiaClient operations, int? summaryType = default(int?), int? timeZone = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Eleven values plus null headers and the token are forwarded; nullable dates stay
                // null if omitted.
                using (var _result = await operations.GetAchReturnsSummaryReportWithHttpMessagesAsync(summaryType, timeZone, startDate, endDate, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns AchReturn reporting detail for merchant
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='dateFilter'>
            /// Default is AddDate
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC (Default), -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5
            /// = US AKST, -6 = US HST
            /// </param>
            /// <param name='sortColumn'>
            /// 0 AddDate Descending (Default), 1 FileDate, 2 FileName, 3 TransactionId, 4
            /// TerminalId
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static AchReturnsReportResponse GetAchReturnsReport(this IMelroRiaClient operations, int? dateFilter = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? timeZone = default(int?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Here timeZone comes after the dates, whereas in GetAchReturnsSummaryReport
                    // it comes before them. Positional calls copied between the two will not line
                    // up.
                    return operations.GetAchReturnsReportAsync(dateFilter, startDate, endDate, timeZone, sortColumn, sortOrder, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns AchReturn reporting detail for merchant
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='dateFilter'>
            /// Default is AddDate
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='timeZone'>
            /// 0 = UTC (Default), -1 = US EST, -2 = US CST, -3 = US MST, -4 = US PST, -5
            /// = US AKST, -6 = US HST
            /// </param>
            /// <param name='sortColumn'>
            /// 0 AddDate Descending (Default), 1 FileDate, 2 FileName, 3 TransactionId, 4
            /// TerminalId
            /// </param>
            /// <param name='sortOrder'>
            /// Sort order: 0 Descending (Default), 1 Ascending
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AchReturnsReportResponse> GetAchReturnsReportAsync(this IMelroRiaClient operations, int? dateFilter = default(int?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? timeZone = default(int?), int? sortColumn = default(int?), int? sortOrder = default(int?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // dateFilter, the dates, timeZone and the four optional ints are forwarded in the
                // order declared above.
                using (var _result = await operations.GetAchReturnsReportWithHttpMessagesAsync(dateFilter, startDate, endDate, timeZone, sortColumn, sortOrder, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get Card Not Present API Transaction Processing Service health status
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static HealthCheckResponse GetCardNotPresentProcessingHealthStatus(this IMelroRiaClient operations)
            {
                    // The health check sends no credentials and no merchant. Like the other plain
                    // wrappers it blocks and cannot be cancelled.
                    return operations.GetCardNotPresentProcessingHealthStatusAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get Card Not Present API Transaction Processing Service health status
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<HealthCheckResponse> GetCardNotPresentProcessingHealthStatusAsync(this IMelroRiaClient operations, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only null headers and the token are passed; the operation carries no other
                // arguments.
                using (var _result = await operations.GetCardNotPresentProcessingHealthStatusWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get Card Present API Transaction Processing Service health status
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static HealthCheckResponse GetCardPresentProcessingHealthStatus(this IMelroRiaClient operations)
            {
                    // Card present counterpart of the check above, with the same blocking and no
                    // cancellation.
                    return operations.GetCardPresentProcessingHealthStatusAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get Card Present API Transaction Processing Service health status
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<HealthCheckResponse> GetCardPresentProcessingHealthStatusAsync(this IMelroRiaClient operations, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Same call shape as the card-not-present check; only the callee differs.
                using (var _result = await operations.GetCardPresentProcessingHealthStatusWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get list of terminals for a merchant
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='includeInactive'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetTerminalsForMerchantResponse GetTerminalsforamerchant(this IMelroRiaClient operations, int? skip = default(int?), int? take = default(int?), bool? includeInactive = default(bool?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // includeInactive is a bool?, so leaving it out forwards null rather than
                    // false.
                    return operations.GetTerminalsforamerchantAsync(skip, take, includeInactive, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get list of terminals for a merchant
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='includeInactive'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetTerminalsForMerchantResponse> GetTerminalsforamerchantAsync(this IMelroRiaClient operations, int? skip = default(int?), int? take = default(int?), bool? includeInactive = default(bool?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // skip, take and includeInactive go first, then the three strings, null headers
                // and the token.
                using (var _result = await operations.GetTerminalsforamerchantWithHttpMessagesAsync(skip, take, includeInactive, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This method will force the terminal to unlock. This can be used in a scenario
            /// where a KeyPress or TimeOut exception has left a terminal unusable.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            public static Response UnlockTerminal(this IMelroRiaClient operations, int terminalIdentifier, string username = default(string), string password = default(string))
            {
                    // Unlock has no merchant parameter; the terminal is chosen by
                    // terminalIdentifier alone.
                    return operations.UnlockTerminalAsync(terminalIdentifier, username, password).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This method will force the terminal to unlock. This can be used in a scenario
            /// where a KeyPress or TimeOut exception has left a terminal unusable.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> UnlockTerminalAsync(this IMelroRiaClient operations, int terminalIdentifier, string username = default(string), string password = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // terminalIdentifier is an int and is forwarded without a check, so zero or a
                // negative value still reaches the service.
                using (var _result = await operations.UnlockTerminalWithHttpMessagesAsync(terminalIdentifier, username, password, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This method will get connection status information on the specified terminal.
            /// It will respond with information on the last time a status event was received
            /// on the code era monitoring service (for Code Modular terminals only) and also
            /// give information on the last message sent and received over the terminal socket
            /// and serial connection, if one was used to connect to it.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TerminalConnectionStatusResponse GetTerminalConnectionStatus(this IMelroRiaClient operations, int terminalIdentifier, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    return operations.GetTerminalConnectionStatusAsync(terminalIdentifier, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This method will get connection status information on the specified terminal.
            /// It will respond with information on the last time a status event was received
            /// on the code era monitoring service (for Code Modular terminals only) and also
            /// give information on the last message sent and received over the terminal socket
            /// and serial connection, if one was used to connect to it.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TerminalConnectionStatusResponse> GetTerminalConnectionStatusAsync(this IMelroRiaClient operations, int terminalIdentifier, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // This async form keeps the TerminalConnectionStatusResponse type. Only the body
                // is returned; the HTTP status is dropped with the disposed response.
                using (var _result = await operations.GetTerminalConnectionStatusWithHttpMessagesAsync(terminalIdentifier, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetTerminalInputAmountResponse GetAmountInputUsingTerminal(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // clearScreenOnCompletion is a required bool with no default, placed before
                    // the optional strings.
                    return operations.GetAmountInputUsingTerminalAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetTerminalInputAmountResponse> GetAmountInputUsingTerminalAsync(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The call completes when the prompt request is answered by the service. Because
                // the terminal stays locked until input or cancel, a cancelled token here stops
                // only this client from waiting.
                using (var _result = await operations.GetAmountInputUsingTerminalWithHttpMessagesAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetTerminalInputTipResponse GetTipInputUsingTerminal(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Same signature as the amount prompt, so the method name alone decides which
                    // kind of input is requested.
                    return operations.GetTipInputUsingTerminalAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetTerminalInputTipResponse> GetTipInputUsingTerminalAsync(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Forwards terminalIdentifier, clearScreenOnCompletion and the three strings
                // unchanged.
                using (var _result = await operations.GetTipInputUsingTerminalWithHttpMessagesAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetTerminalInputZipResponse GetZipInputUsingTerminal(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Same argument shape as the other single-value prompts; no input format is
                    // checked on this side.
                    return operations.GetZipInputUsingTerminalAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetTerminalInputZipResponse> GetZipInputUsingTerminalAsync(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only the body comes back. Reading the entered value follows the rule in the
                // summary, not anything done here.
                using (var _result = await operations.GetZipInputUsingTerminalWithHttpMessagesAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetTerminalInputPhoneResponse GetPhoneInputUsingTerminal(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks until the phone prompt request returns; no cancellation is possible
                    // through this overload.
                    return operations.GetPhoneInputUsingTerminalAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// Clear the screen before returning to main menu
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetTerminalInputPhoneResponse> GetPhoneInputUsingTerminalAsync(this IMelroRiaClient operations, int terminalIdentifier, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The five caller values are forwarded by position, then null headers and the
                // token.
                using (var _result = await operations.GetPhoneInputUsingTerminalWithHttpMessagesAsync(terminalIdentifier, clearScreenOnCompletion, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='promptTextLines'>
            /// </param>
            /// <param name='options'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetTerminalSelectionResponse GetSelectionUsingTerminal(this IMelroRiaClient operations, int terminalIdentifier, IList<string> promptTextLines, IList<string> options, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // promptTextLines and options are forwarded as given. Nulls, empty lists and
                    // mismatched counts are not checked here.
                    return operations.GetSelectionUsingTerminalAsync(terminalIdentifier, promptTextLines, options, clearScreenOnCompletion, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// This method will instruct the terminal to prompt the user for an alpha-numeric
            /// value. The terminal will remain locked until the the value is entered or
            /// cancelled. You will need to check the prompt with a call to
            /// get-terminal-connection-status in order to determine the user response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='promptTextLines'>
            /// </param>
            /// <param name='options'>
            /// </param>
            /// <param name='clearScreenOnCompletion'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetTerminalSelectionResponse> GetSelectionUsingTerminalAsync(this IMelroRiaClient operations, int terminalIdentifier, IList<string> promptTextLines, IList<string> options, bool clearScreenOnCompletion, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The two lists are adjacent and of the same type, so swapping them compiles and
                // shows the options as prompt text.
                using (var _result = await operations.GetSelectionUsingTerminalWithHttpMessagesAsync(terminalIdentifier, promptTextLines, options, clearScreenOnCompletion, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Clears the terminal screen
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static Response ClearTerminalScreen(this IMelroRiaClient operations, int terminalIdentifier, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Clearing takes the same arguments as unlocking, plus merchant. A blocked
                    // caller cannot cancel it.
                    return operations.ClearTerminalScreenAsync(terminalIdentifier, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Clears the terminal screen
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalIdentifier'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> ClearTerminalScreenAsync(this IMelroRiaClient operations, int terminalIdentifier, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns the plain Response body; no screen state is kept on this side.
                using (var _result = await operations.ClearTerminalScreenWithHttpMessagesAsync(terminalIdentifier, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get token for clear text card data using the recommend POST method. An authentication
            /// key with tokenization permission is required for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TokenResponse GetTokenforClearTextCard(this IMelroRiaClient operations, ClearTextCardTokenRequest clearTextCardTokenRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks while clear text card data is sent for tokenization. The request
                    // object is forwarded as is, with no masking or checking in this class.
                    return operations.GetTokenforClearTextCardAsync(clearTextCardTokenRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get token for clear text card data using the recommend POST method. An authentication
            /// key with tokenization permission is required for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TokenResponse> GetTokenforClearTextCardAsync(this IMelroRiaClient operations, ClearTextCardTokenRequest clearTextCardTokenRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A cancelled token stops this client from waiting. It cannot tell whether the
                // service already created the token.
                using (var _result = await operations.GetTokenforClearTextCardWithHttpMessagesAsync(clearTextCardTokenRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get token for cloud terminal-collected cardholder data using the recommend
            /// POST method. An authentication key with tokenization permission is required
            /// for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TokenResponse GetTokenwithCloudTerminal(this IMelroRiaClient operations, TerminalTokenRequest terminalTokenRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks until the cloud terminal token request returns. Its result type,
                    // TokenResponse, is shared with the other tokenizing calls.
                    return operations.GetTokenwithCloudTerminalAsync(terminalTokenRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get token for cloud terminal-collected cardholder data using the recommend
            /// POST method. An authentication key with tokenization permission is required
            /// for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TokenResponse> GetTokenwithCloudTerminalAsync(this IMelroRiaClient operations, TerminalTokenRequest terminalTokenRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // terminalTokenRequest and the three strings go through positionally, then null
                // headers and the token.
                using (var _result = await operations.GetTokenwithCloudTerminalWithHttpMessagesAsync(terminalTokenRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get token for encrypted terminal-collected cardholder data using the recommend
            /// POST method. An authentication key with tokenization permission is required
            /// for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedTerminalCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TokenResponse GetTokenforEncryptedTerminalCard(this IMelroRiaClient operations, EncryptedTerminalCardTokenRequest encryptedTerminalCardTokenRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Encrypted terminal data is forwarded as supplied; no decryption or
                    // validation happens here.
                    return operations.GetTokenforEncryptedTerminalCardAsync(encryptedTerminalCardTokenRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get token for encrypted terminal-collected cardholder data using the recommend
            /// POST method. An authentication key with tokenization permission is required
            /// for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedTerminalCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TokenResponse> GetTokenforEncryptedTerminalCardAsync(this IMelroRiaClient operations, EncryptedTerminalCardTokenRequest encryptedTerminalCardTokenRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Same call shape as the clear text card token request; only the request type and
                // callee differ.
                using (var _result = await operations.GetTokenforEncryptedTerminalCardWithHttpMessagesAsync(encryptedTerminalCardTokenRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get token for unencrypted terminal-collected cardholder data using the recommend
            /// POST method. An authentication key with tokenization permission is required
            /// for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unencryptedTerminalCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TokenResponse GetTokenforUnencryptedTerminalCard(this IMelroRiaClient operations, UnencryptedTerminalCardTokenRequest unencryptedTerminalCardTokenRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Unencrypted terminal data is forwarded as supplied, with the same blocking
                    // and lack of cancellation as the other wrappers.
                    return operations.GetTokenforUnencryptedTerminalCardAsync(unencryptedTerminalCardTokenRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get token for unencrypted terminal-collected cardholder data using the recommend
            /// POST method. An authentication key with tokenization permission is required
            /// for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unencryptedTerminalCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TokenResponse> GetTokenforUnencryptedTerminalCardAsync(this IMelroRiaClient operations, UnencryptedTerminalCardTokenRequest unencryptedTerminalCardTokenRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only the TokenResponse body is handed back to the caller.
                using (var _result = await operations.GetTokenforUnencryptedTerminalCardWithHttpMessagesAsync(unencryptedTerminalCardTokenRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update a token disabled flag to disable the token for further processing
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static Response DisableToken(this IMelroRiaClient operations, string token, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // DisableToken and EnableToken share one signature, so only the method name
                    // decides which way the flag is set. The token string is not checked for null
                    // or empty here.
                    return operations.DisableTokenAsync(token, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update a token disabled flag to disable the token for further processing
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> DisableTokenAsync(this IMelroRiaClient operations, string token, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The token string leads the arguments, followed by the three optional strings.
                using (var _result = await operations.DisableTokenWithHttpMessagesAsync(token, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update a token disabled flag to enable the token for further processing
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static Response EnableToken(this IMelroRiaClient operations, string token, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Mirror of DisableToken. Calling it on a token that is already enabled sends
                    // the same request; this wrapper keeps no state.
                    return operations.EnableTokenAsync(token, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update a token disabled flag to enable the token for further processing
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> EnableTokenAsync(this IMelroRiaClient operations, string token, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Forwards token, credentials and merchant unchanged; the result is a plain
                // Response body.
                using (var _result = await operations.EnableTokenWithHttpMessagesAsync(token, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update properties for a token
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='updateTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static Response UpdateToken(this IMelroRiaClient operations, string token, UpdateTokenRequest updateTokenRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Both the token string and updateTokenRequest are required parameters. The
                    // token sits outside the request object, so the two are passed separately.
                    return operations.UpdateTokenAsync(token, updateTokenRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update properties for a token
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='updateTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> UpdateTokenAsync(this IMelroRiaClient operations, string token, UpdateTokenRequest updateTokenRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // token comes before updateTokenRequest; the remaining strings follow in the usual
                // fixed order.
                using (var _result = await operations.UpdateTokenWithHttpMessagesAsync(token, updateTokenRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get information from a token
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetTokenInfoResponse GetTokenInfo(this IMelroRiaClient operations, string token, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks while token details are fetched; the token is sent exactly as
                    // supplied.
                    return operations.GetTokenInfoAsync(token, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get information from a token
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='token'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetTokenInfoResponse> GetTokenInfoAsync(this IMelroRiaClient operations, string token, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns GetTokenInfoResponse as deserialized; nothing is cached between calls.
                using (var _result = await operations.GetTokenInfoWithHttpMessagesAsync(token, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get list of tokens modified between specified date ranges. Defaults to startDate
            /// and endDate of the previous day if no startDate is set.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static GetUpdatedTokensResponse GetUpdatedTokens(this IMelroRiaClient operations, System.DateTime startDate, System.DateTime? endDate = default(System.DateTime?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // startDate is a non-nullable DateTime here, so a value is always forwarded.
                    // Only endDate can be left null.
                    return operations.GetUpdatedTokensAsync(startDate, endDate, skip, take, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get list of tokens modified between specified date ranges. Defaults to startDate
            /// and endDate of the previous day if no startDate is set.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetUpdatedTokensResponse> GetUpdatedTokensAsync(this IMelroRiaClient operations, System.DateTime startDate, System.DateTime? endDate = default(System.DateTime?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // startDate, endDate, skip and take precede the three strings in the forwarded
                // call.
                using (var _result = await operations.GetUpdatedTokensWithHttpMessagesAsync(startDate, endDate, skip, take, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get summary list for tokens modified between specified date ranges. Defaults
            /// to startDate and endDate of the previous day if no startDate is set.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            public static GetUpdatedTokensSummaryResponse GetUpdatedTokensSummary(this IMelroRiaClient operations, System.DateTime startDate, System.DateTime? endDate = default(System.DateTime?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string))
            {
                    // The summary variant has no merchant parameter, unlike GetUpdatedTokens, so
                    // it cannot target a specific merchant through this method.
                    return operations.GetUpdatedTokensSummaryAsync(startDate, endDate, skip, take, username, password).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get summary list for tokens modified between specified date ranges. Defaults
            /// to startDate and endDate of the previous day if no startDate is set.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='startDate'>
            /// </param>
            /// <param name='endDate'>
            /// </param>
            /// <param name='skip'>
            /// </param>
            /// <param name='take'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetUpdatedTokensSummaryResponse> GetUpdatedTokensSummaryAsync(this IMelroRiaClient operations, System.DateTime startDate, System.DateTime? endDate = default(System.DateTime?), int? skip = default(int?), int? take = default(int?), string username = default(string), string password = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Six caller values plus null headers and the token are forwarded.
                using (var _result = await operations.GetUpdatedTokensSummaryWithHttpMessagesAsync(startDate, endDate, skip, take, username, password, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Add or update a Visa/MC token to Account Updater service
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='includeInAccountUpdaterRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            public static Response IncludeInAccountUpdater(this IMelroRiaClient operations, IncludeInAccountUpdaterRequest includeInAccountUpdaterRequest, string username = default(string), string password = default(string))
            {
                    // No merchant parameter; only the request and the two credential strings are
                    // sent.
                    return operations.IncludeInAccountUpdaterAsync(includeInAccountUpdaterRequest, username, password).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Add or update a Visa/MC token to Account Updater service
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='includeInAccountUpdaterRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> IncludeInAccountUpdaterAsync(this IMelroRiaClient operations, IncludeInAccountUpdaterRequest includeInAccountUpdaterRequest, string username = default(string), string password = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns a plain Response body. Whether the token was added or updated is not
                // told apart here.
                using (var _result = await operations.IncludeInAccountUpdaterWithHttpMessagesAsync(includeInAccountUpdaterRequest, username, password, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get token for clear text ACH account data using the recommend POST method.
            /// An authentication key with tokenization permission is required for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='achTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TokenResponse GetTokenforClearTextACH(this IMelroRiaClient operations, ACHTokenRequest achTokenRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks while clear text ACH account data is sent for tokenization. The
                    // request object is forwarded unchanged.
                    return operations.GetTokenforClearTextACHAsync(achTokenRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get token for clear text ACH account data using the recommend POST method.
            /// An authentication key with tokenization permission is required for this operation.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='achTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TokenResponse> GetTokenforClearTextACHAsync(this IMelroRiaClient operations, ACHTokenRequest achTokenRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // achTokenRequest and the three strings go through positionally, then null headers
                // and the token.
                using (var _result = await operations.GetTokenforClearTextACHWithHttpMessagesAsync(achTokenRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Authorize a clear text card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextCardAuthorizationRequest'>
            /// If no TransactionMethod is passed in the request or the value is set to 1,
            /// the transaction will be authorized at the Transaction Processor and data
            /// will be stored securely in the merchant token vault if TokenizeOnSuccess
            /// is true for the return of a token. If a TransactionMethod is passed with
            /// a value of 16 then the requested token will be returned without processing
            /// at the Transaction Processor.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse AuthorizeClearTextCard(this IMelroRiaClient operations, ClearTextCardAuthorizationRequest clearTextCardAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks until the authorization completes. This wrapper adds no retry; after
                    // a failure or timeout, whether the service authorized anything must be
                    // checked separately, for example by request ID.
                    return operations.AuthorizeClearTextCardAsync(clearTextCardAuthorizationRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Authorize a clear text card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextCardAuthorizationRequest'>
            /// If no TransactionMethod is passed in the request or the value is set to 1,
            /// the transaction will be authorized at the Transaction Processor and data
            /// will be stored securely in the merchant token vault if TokenizeOnSuccess
            /// is true for the return of a token. If a TransactionMethod is passed with
            /// a value of 16 then the requested token will be returned without processing
            /// at the Transaction Processor.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> AuthorizeClearTextCardAsync(this IMelroRiaClient operations, ClearTextCardAuthorizationRequest clearTextCardAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Cancelling the token only stops this client waiting. An authorization the
                // service already accepted is not undone by it.
                using (var _result = await operations.AuthorizeClearTextCardWithHttpMessagesAsync(clearTextCardAuthorizationRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Charge a clear text card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargeClearTextCard(this IMelroRiaClient operations, ClearTextCardChargeRequest clearTextCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Charges go through the same single attempt as authorizations; calling again
                    // after an exception may charge twice unless the first outcome has been
                    // checked.
                    return operations.ChargeClearTextCardAsync(clearTextCardChargeRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Charge a clear text card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeClearTextCardAsync(this IMelroRiaClient operations, ClearTextCardChargeRequest clearTextCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The request object and three strings are forwarded as given; only the
                // TransactionResponse body returns.
                using (var _result = await operations.ChargeClearTextCardWithHttpMessagesAsync(clearTextCardChargeRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Authorize a card transaction using the parameters supplied by the cloud terminal
            /// that was used to capture the data.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalAuthorizationRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse AuthorizewithCloudTerminal(this IMelroRiaClient operations, TerminalAuthorizationRequest terminalAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks until the cloud terminal authorization returns, with no retry and no
                    // cancellation.
                    return operations.AuthorizewithCloudTerminalAsync(terminalAuthorizationRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Authorize a card transaction using the parameters supplied by the cloud terminal
            /// that was used to capture the data.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalAuthorizationRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> AuthorizewithCloudTerminalAsync(this IMelroRiaClient operations, TerminalAuthorizationRequest terminalAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A cancelled token stops only the wait here; it does not cancel the authorization
                // on the terminal or the service.
                using (var _result = await operations.AuthorizewithCloudTerminalWithHttpMessagesAsync(terminalAuthorizationRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Charge a card transaction using the parameters supplied by the cloud terminal
            /// that was used to capture the data.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargewithCloudTerminal(this IMelroRiaClient operations, TerminalChargeRequest terminalChargeRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Single attempt, like the other charges. A timeout does not show whether the
                    // card was charged.
                    return operations.ChargewithCloudTerminalAsync(terminalChargeRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Charge a card transaction using the parameters supplied by the cloud terminal
            /// that was used to capture the data.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='terminalChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargewithCloudTerminalAsync(this IMelroRiaClient operations, TerminalChargeRequest terminalChargeRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // terminalChargeRequest, the three strings, null headers and the token are passed
                // in that order.
                using (var _result = await operations.ChargewithCloudTerminalWithHttpMessagesAsync(terminalChargeRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Authorize an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedTerminalCardAuthorizationRequest'>
            /// If no TransactionMethod is passed in the request or the value is set to 1,
            /// the transaction will be authorized at the Transaction Processor and data
            /// will be stored securely in the merchant token vault if TokenizeOnSuccess
            /// is true for the return of a token. If a TransactionMethod is passed with
            /// a value of 16 then the requested token will be returned without processing
            /// at the Transaction Processor.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse AuthorizeEncryptedTerminalCard(this IMelroRiaClient operations, EncryptedTerminalCardAuthorizationRequest encryptedTerminalCardAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks until the encrypted card authorization returns. The encrypted data is
                    // forwarded untouched.
                    return operations.AuthorizeEncryptedTerminalCardAsync(encryptedTerminalCardAuthorizationRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Authorize an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedTerminalCardAuthorizationRequest'>
            /// If no TransactionMethod is passed in the request or the value is set to 1,
            /// the transaction will be authorized at the Transaction Processor and data
            /// will be stored securely in the merchant token vault if TokenizeOnSuccess
            /// is true for the return of a token. If a TransactionMethod is passed with
            /// a value of 16 then the requested token will be returned without processing
            /// at the Transaction Processor.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> AuthorizeEncryptedTerminalCardAsync(this IMelroRiaClient operations, EncryptedTerminalCardAuthorizationRequest encryptedTerminalCardAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Same call shape as the clear text authorization; only the request type and
                // callee differ.
                using (var _result = await operations.AuthorizeEncryptedTerminalCardWithHttpMessagesAsync(encryptedTerminalCardAuthorizationRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Charge an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedTerminalCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargeEncryptedTerminalCard(this IMelroRiaClient operations, EncryptedTerminalCardChargeRequest encryptedTerminalCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // One attempt, no retry. After an exception, check the transaction before
                    // charging again.
                    return operations.ChargeEncryptedTerminalCardAsync(encryptedTerminalCardChargeRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Charge an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedTerminalCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeEncryptedTerminalCardAsync(this IMelroRiaClient operations, EncryptedTerminalCardChargeRequest encryptedTerminalCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The body is the TransactionResponse; status code and headers are dropped with
                // the disposed response.
                using (var _result = await operations.ChargeEncryptedTerminalCardWithHttpMessagesAsync(encryptedTerminalCardChargeRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Authorize an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unencryptedTerminalCardAuthorizationRequest'>
            /// If no TransactionMethod is passed in the request or the value is set to 1,
            /// the transaction will be authorized at the Transaction Processor and data
            /// will be stored securely in the merchant token vault if TokenizeOnSuccess
            /// is true for the return of a token. If a TransactionMethod is passed with
            /// a value of 16 then the requested token will be returned without processing
            /// at the Transaction Processor.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse AuthorizeUnencryptedTerminalCard(this IMelroRiaClient operations, UnencryptedTerminalCardAuthorizationRequest unencryptedTerminalCardAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Unencrypted terminal card authorization, relayed unchanged, with the same
                    // blocking and single-attempt rules.
                    return operations.AuthorizeUnencryptedTerminalCardAsync(unencryptedTerminalCardAuthorizationRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Authorize an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unencryptedTerminalCardAuthorizationRequest'>
            /// If no TransactionMethod is passed in the request or the value is set to 1,
            /// the transaction will be authorized at the Transaction Processor and data
            /// will be stored securely in the merchant token vault if TokenizeOnSuccess
            /// is true for the return of a token. If a TransactionMethod is passed with
            /// a value of 16 then the requested token will be returned without processing
            /// at the Transaction Processor.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> AuthorizeUnencryptedTerminalCardAsync(this IMelroRiaClient operations, UnencryptedTerminalCardAuthorizationRequest unencryptedTerminalCardAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Forwards the request and the three strings, then null headers and the token.
                using (var _result = await operations.AuthorizeUnencryptedTerminalCardWithHttpMessagesAsync(unencryptedTerminalCardAuthorizationRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Charge an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unencryptedTerminalCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargeUnencryptedTerminalCard(this IMelroRiaClient operations, UnencryptedTerminalCardChargeRequest unencryptedTerminalCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Unencrypted terminal card charge. A second call after a failure is a second
                    // charge attempt.
                    return operations.ChargeUnencryptedTerminalCardAsync(unencryptedTerminalCardChargeRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Charge an encrypted terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='unencryptedTerminalCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeUnencryptedTerminalCardAsync(this IMelroRiaClient operations, UnencryptedTerminalCardChargeRequest unencryptedTerminalCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only the TransactionResponse body is returned to the caller.
                using (var _result = await operations.ChargeUnencryptedTerminalCardWithHttpMessagesAsync(unencryptedTerminalCardChargeRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Authorize a card token transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cardTokenAuthorizationRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse AuthorizeCardToken(this IMelroRiaClient operations, CardTokenAuthorizationRequest cardTokenAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // cardTokenAuthorizationRequest has no default, so callers must name one,
                    // while ChargeCardToken below lets the request default to null.
                    return operations.AuthorizeCardTokenAsync(cardTokenAuthorizationRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Authorize a card token transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cardTokenAuthorizationRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> AuthorizeCardTokenAsync(this IMelroRiaClient operations, CardTokenAuthorizationRequest cardTokenAuthorizationRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The token is carried inside the request object; this method has no separate
                // token argument.
                using (var _result = await operations.AuthorizeCardTokenWithHttpMessagesAsync(cardTokenAuthorizationRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Charge a card token transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cardTokenChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargeCardToken(this IMelroRiaClient operations, CardTokenChargeRequest cardTokenChargeRequest = default(CardTokenChargeRequest), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // cardTokenChargeRequest defaults to null, so ChargeCardToken() with no
                    // request compiles and is sent with a null body.
                    return operations.ChargeCardTokenAsync(cardTokenChargeRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Charge a card token transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cardTokenChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeCardTokenAsync(this IMelroRiaClient operations, CardTokenChargeRequest cardTokenChargeRequest = default(CardTokenChargeRequest), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null request is forwarded unchanged; no check is made before the call.
                using (var _result = await operations.ChargeCardTokenWithHttpMessagesAsync(cardTokenChargeRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Perform a refund to the card used to collect the payment specified. If successful,
            /// then the refunded transaction will be returned in the response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='refundToCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse Refundtocardtoken(this IMelroRiaClient operations, RefundToCardTokenRequest refundToCardTokenRequest = default(RefundToCardTokenRequest), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // refundToCardTokenRequest also defaults to null and is forwarded unchanged. A
                    // refund repeated after an exception may refund twice.
                    return operations.RefundtocardtokenAsync(refundToCardTokenRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Perform a refund to the card used to collect the payment specified. If successful,
            /// then the refunded transaction will be returned in the response.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='refundToCardTokenRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> RefundtocardtokenAsync(this IMelroRiaClient operations, RefundToCardTokenRequest refundToCardTokenRequest = default(RefundToCardTokenRequest), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns the refunded transaction as the TransactionResponse body.
                using (var _result = await operations.RefundtocardtokenWithHttpMessagesAsync(refundToCardTokenRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Captures a transaction that was previously authorized
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='captureTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse CaptureTransaction(this IMelroRiaClient operations, long transactionID, CaptureTransactionRequest captureTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // transactionID is a long and captureTransactionRequest is required. The ID
                    // travels separately from the request body.
                    return operations.CaptureTransactionAsync(transactionID, captureTransactionRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Captures a transaction that was previously authorized
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='captureTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> CaptureTransactionAsync(this IMelroRiaClient operations, long transactionID, CaptureTransactionRequest captureTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // transactionID leads the arguments, then the request and the three strings.
                using (var _result = await operations.CaptureTransactionWithHttpMessagesAsync(transactionID, captureTransactionRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update Tip Amount on transaction.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='adjustTipRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse AdjustTipAmount(this IMelroRiaClient operations, long transactionID, AdjustTipRequest adjustTipRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Same shape as CaptureTransaction, so a call meant to adjust a tip compiles
                    // against capture; the method name decides the operation.
                    return operations.AdjustTipAmountAsync(transactionID, adjustTipRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update Tip Amount on transaction.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='adjustTipRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> AdjustTipAmountAsync(this IMelroRiaClient operations, long transactionID, AdjustTipRequest adjustTipRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // transactionID and adjustTipRequest are forwarded unchanged; the updated
                // transaction comes back as the body.
                using (var _result = await operations.AdjustTipAmountWithHttpMessagesAsync(transactionID, adjustTipRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Reverse a Transaction using a transaction ID.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='reverseTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ReverseTransaction(this IMelroRiaClient operations, long transactionID, ReverseTransactionRequest reverseTransactionRequest = default(ReverseTransactionRequest), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // reverseTransactionRequest defaults to null, so a reversal can be sent with
                    // only the transaction ID.
                    return operations.ReverseTransactionAsync(transactionID, reverseTransactionRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Reverse a Transaction using a transaction ID.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='reverseTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ReverseTransactionAsync(this IMelroRiaClient operations, long transactionID, ReverseTransactionRequest reverseTransactionRequest = default(ReverseTransactionRequest), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The transaction ID and an optional request body go through, then the three
                // strings.
                using (var _result = await operations.ReverseTransactionWithHttpMessagesAsync(transactionID, reverseTransactionRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Reverse a Transaction using a request ID.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ReverseTransactionbyRequestID(this IMelroRiaClient operations, string requestID, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Reverses by the caller's requestID string rather than the service's
                    // transaction ID. The string is not checked for null or empty here.
                    return operations.ReverseTransactionbyRequestIDAsync(requestID, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Reverse a Transaction using a request ID.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ReverseTransactionbyRequestIDAsync(this IMelroRiaClient operations, string requestID, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // requestID is the only identifying value forwarded; the rest are the three
                // optional strings.
                using (var _result = await operations.ReverseTransactionbyRequestIDWithHttpMessagesAsync(requestID, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets list of transaction records for the specified merchantTransactionKey using
            /// specified search type
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='authenticationKey'>
            /// </param>
            /// <param name='searchType'>
            /// 0 = ByAuthenticationKey, 1 = ByClientKey
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionDetailsResponse GetTransactionsByAuthenticationKey(this IMelroRiaClient operations, string authenticationKey, int? searchType = default(int?), string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // searchType is an int?, so leaving it out forwards null and lets the service
                    // choose the search mode.
                    return operations.GetTransactionsByAuthenticationKeyAsync(authenticationKey, searchType, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets list of transaction records for the specified merchantTransactionKey using
            /// specified search type
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='authenticationKey'>
            /// </param>
            /// <param name='searchType'>
            /// 0 = ByAuthenticationKey, 1 = ByClientKey
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionDetailsResponse> GetTransactionsByAuthenticationKeyAsync(this IMelroRiaClient operations, string authenticationKey, int? searchType = default(int?), string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // authenticationKey goes first, then searchType and the three strings.
                using (var _result = await operations.GetTransactionsByAuthenticationKeyWithHttpMessagesAsync(authenticationKey, searchType, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets transaction details with the specified transaction ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionDetailsResponse GetTransactionDetails(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Looks up a single transaction by its long ID; nothing is cached between
                    // calls.
                    return operations.GetTransactionDetailsAsync(transactionID, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets transaction details with the specified transaction ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionDetailsResponse> GetTransactionDetailsAsync(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns TransactionDetailsResponse, the same type as the request ID and
                // authentication key lookups.
                using (var _result = await operations.GetTransactionDetailsWithHttpMessagesAsync(transactionID, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets transaction details with the specified request ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionDetailsResponse GetTransactionDetailsbyRequestID(this IMelroRiaClient operations, string requestID, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // The request ID form of the lookup, useful after a charge whose outcome was
                    // lost to a timeout.
                    return operations.GetTransactionDetailsbyRequestIDAsync(requestID, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets transaction details with the specified request ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionDetailsResponse> GetTransactionDetailsbyRequestIDAsync(this IMelroRiaClient operations, string requestID, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // requestID and the three strings are forwarded unchanged.
                using (var _result = await operations.GetTransactionDetailsbyRequestIDWithHttpMessagesAsync(requestID, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets list of reversal options for a specific transaction with the specified
            /// transactionID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static ReversalOptionsResponse GetReversalOptions(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Blocks while reversal options are fetched; no reversal is made by this call.
                    return operations.GetReversalOptionsAsync(transactionID, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets list of reversal options for a specific transaction with the specified
            /// transactionID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ReversalOptionsResponse> GetReversalOptionsAsync(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only the ReversalOptionsResponse body returns; choosing an option is left to the
                // caller.
                using (var _result = await operations.GetReversalOptionsWithHttpMessagesAsync(transactionID, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets signature string for transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static SignatureResponse GetTransactionSignature(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Fetches the signature string for a transaction by its long ID.
                    return operations.GetTransactionSignatureAsync(transactionID, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets signature string for transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<SignatureResponse> GetTransactionSignatureAsync(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Returns SignatureResponse as deserialized; the signature string is not changed
                // here.
                using (var _result = await operations.GetTransactionSignatureWithHttpMessagesAsync(transactionID, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Cancel a refund issued to a card for a single charge
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static Response CancelRefund(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Cancels a refund by transaction ID; the result is a plain Response body.
                    return operations.CancelRefundAsync(transactionID, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Cancel a refund issued to a card for a single charge
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='transactionID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> CancelRefundAsync(this IMelroRiaClient operations, long transactionID, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // transactionID and the three strings go through, then null headers and the token.
                using (var _result = await operations.CancelRefundWithHttpMessagesAsync(transactionID, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Cancel a refund issued to a card for a single charge
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static Response CancelRefundbyRequestID(this IMelroRiaClient operations, string requestID, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // The request ID form of CancelRefund, with the same Response result.
                    return operations.CancelRefundbyRequestIDAsync(requestID, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Cancel a refund issued to a card for a single charge
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<Response> CancelRefundbyRequestIDAsync(this IMelroRiaClient operations, string requestID, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // requestID and the three strings are forwarded unchanged.
                using (var _result = await operations.CancelRefundbyRequestIDWithHttpMessagesAsync(requestID, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Process a clear text ach transaction.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextACHTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargeClearTextACH(this IMelroRiaClient operations, ClearTextACHTransactionRequest clearTextACHTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Clear text ACH transaction, one attempt with no retry. A failure does not
                    // show whether the debit was queued.
                    return operations.ChargeClearTextACHAsync(clearTextACHTransactionRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process a clear text ach transaction.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextACHTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeClearTextACHAsync(this IMelroRiaClient operations, ClearTextACHTransactionRequest clearTextACHTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The request object is forwarded unchanged; only the TransactionResponse body
                // returns.
                using (var _result = await operations.ChargeClearTextACHWithHttpMessagesAsync(clearTextACHTransactionRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Process an ACH token transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='achTokenTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargeACHToken(this IMelroRiaClient operations, ACHTokenTransactionRequest achTokenTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // ACH token transaction, relayed unchanged with the same single-attempt rule.
                    return operations.ChargeACHTokenAsync(achTokenTransactionRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process an ACH token transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='achTokenTransactionRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeACHTokenAsync(this IMelroRiaClient operations, ACHTokenTransactionRequest achTokenTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // achTokenTransactionRequest and the three strings go through, then null headers
                // and the token.
                using (var _result = await operations.ChargeACHTokenWithHttpMessagesAsync(achTokenTransactionRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Activate a clear text gift card with a balance
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardAmountRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static GiftCardResponse ActivateGiftCardClearText(this IMelroRiaClient operations, ClearTextGiftCardAmountRequest clearTextGiftCardAmountRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                    // Unlike most blocking wrappers in this class, the gift card ones forward
                    // customHeaders and the caller's cancellationToken. A caller blocked here can
                    // therefore still cancel. Cancellation, like any failure, surfaces as the
                    // exception the awaited task throws, not as an AggregateException.
                    return operations.ActivateGiftCardClearTextAsync(clearTextGiftCardAmountRequest, username, password, merchant, customHeaders, cancellationToken).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Activate a clear text gift card with a balance
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardAmountRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GiftCardResponse> ActivateGiftCardClearTextAsync(this IMelroRiaClient operations, ClearTextGiftCardAmountRequest clearTextGiftCardAmountRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // customHeaders is forwarded where the other operations pass null, so any headers
                // the caller supplies go out with this request. Passing null matches how every
                // non-gift-card method here calls the client.
                using (var _result = await operations.ActivateGiftCardClearTextWithHttpMessagesAsync(clearTextGiftCardAmountRequest, username, password, merchant, customHeaders, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Add value to a clear text gift card with a balance
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardAmountRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static GiftCardResponse AddValueToGiftCardClearText(this IMelroRiaClient operations, ClearTextGiftCardAmountRequest clearTextGiftCardAmountRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                    // Adding value uses the same request type as activation, so the method name
                    // alone decides which action the service performs.
                    return operations.AddValueToGiftCardClearTextAsync(clearTextGiftCardAmountRequest, username, password, merchant, customHeaders, cancellationToken).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Add value to a clear text gift card with a balance
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardAmountRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GiftCardResponse> AddValueToGiftCardClearTextAsync(this IMelroRiaClient operations, ClearTextGiftCardAmountRequest clearTextGiftCardAmountRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Forwards the caller's customHeaders and token, like the other gift card
                // wrappers.
                using (var _result = await operations.AddValueToGiftCardClearTextWithHttpMessagesAsync(clearTextGiftCardAmountRequest, username, password, merchant, customHeaders, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Check the balance on a clear text gift card that has an activated balance
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static GiftCardResponse CheckGiftCardBalanceClearText(this IMelroRiaClient operations, ClearTextGiftCardRequest clearTextGiftCardRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                    // The balance check takes ClearTextGiftCardRequest, not the amount request
                    // type, and forwards headers and token as given.
                    return operations.CheckGiftCardBalanceClearTextAsync(clearTextGiftCardRequest, username, password, merchant, customHeaders, cancellationToken).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Check the balance on a clear text gift card that has an activated balance
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GiftCardResponse> CheckGiftCardBalanceClearTextAsync(this IMelroRiaClient operations, ClearTextGiftCardRequest clearTextGiftCardRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Only the GiftCardResponse body returns; the balance is read from it by the
                // caller.
                using (var _result = await operations.CheckGiftCardBalanceClearTextWithHttpMessagesAsync(clearTextGiftCardRequest, username, password, merchant, customHeaders, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Void a gift card balance check, or add value action by request ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='giftCardVoidRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static GiftCardResponse VoidGiftCardManagementActionByRequestID(this IMelroRiaClient operations, string requestID, GiftCardVoidRequest giftCardVoidRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                    // requestID names the action to void, and giftCardVoidRequest is also
                    // required. Both go ahead of the optional strings.
                    return operations.VoidGiftCardManagementActionByRequestIDAsync(requestID, giftCardVoidRequest, username, password, merchant, customHeaders, cancellationToken).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Void a gift card balance check, or add value action by request ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='requestID'>
            /// </param>
            /// <param name='giftCardVoidRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GiftCardResponse> VoidGiftCardManagementActionByRequestIDAsync(this IMelroRiaClient operations, string requestID, GiftCardVoidRequest giftCardVoidRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // requestID and giftCardVoidRequest are forwarded with customHeaders and the
                // token.
                using (var _result = await operations.VoidGiftCardManagementActionByRequestIDWithHttpMessagesAsync(requestID, giftCardVoidRequest, username, password, merchant, customHeaders, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Process a clear text gift card transaction.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardTransactionRequest'>
            /// If Transactions[0].TransactionAction = 41, then RefundType may not be 1 (CashRefund)
            /// as this is a returnless refund typically used by closed loop gift cards. If
            /// TransactionUUID value is not set for the authorized TransactionAction (40)
            /// and it was the only transaction authorized, the transaction with transactionAction
            /// of 42 will be assumed.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static TransactionResponse ChargeClearTextGiftCard(this IMelroRiaClient operations, ClearTextGiftCardTransactionRequest clearTextGiftCardTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                    // Blocks until the gift card transaction returns, but unlike the card and ACH
                    // charges, the caller's token can cancel the wait.
                    return operations.ChargeClearTextGiftCardAsync(clearTextGiftCardTransactionRequest, username, password, merchant, customHeaders, cancellationToken).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process a clear text gift card transaction.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='clearTextGiftCardTransactionRequest'>
            /// If Transactions[0].TransactionAction = 41, then RefundType may not be 1 (CashRefund)
            /// as this is a returnless refund typically used by closed loop gift cards. If
            /// TransactionUUID value is not set for the authorized TransactionAction (40)
            /// and it was the only transaction authorized, the transaction with transactionAction
            /// of 42 will be assumed.
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='customHeaders'>
            /// Headers that will be added to request.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeClearTextGiftCardAsync(this IMelroRiaClient operations, ClearTextGiftCardTransactionRequest clearTextGiftCardTransactionRequest, string username = default(string), string password = default(string), string merchant = default(string), Dictionary<string, List<string>> customHeaders = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The request, three strings, customHeaders and token are forwarded in that order.
                using (var _result = await operations.ChargeClearTextGiftCardWithHttpMessagesAsync(clearTextGiftCardTransactionRequest, username, password, merchant, customHeaders, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Process an encrypted Swiper Undefined Only - EMV terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedEmvTerminalCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            public static TransactionResponse ChargeEncryptedEmvTerminalCard(this IMelroRiaClient operations, EncryptedEmvTerminalCardChargeRequest encryptedEmvTerminalCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string))
            {
                    // Back to the plain shape: no customHeaders and no token, so this blocking
                    // call cannot be cancelled.
                    return operations.ChargeEncryptedEmvTerminalCardAsync(encryptedEmvTerminalCardChargeRequest, username, password, merchant).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Process an encrypted Swiper Undefined Only - EMV terminal card transaction
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='encryptedEmvTerminalCardChargeRequest'>
            /// </param>
            /// <param name='username'>
            /// Recommend adding API user name to secure header instead of body
            /// </param>
            /// <param name='password'>
            /// Recommend adding API password to secure header instead of body
            /// </param>
            /// <param name='merchant'>
            /// Defaults to primary merchant Id. Provide merchant Id, Dba name, or Doing-Business-As
            /// name associated with the destination merchant account this transaction is
            /// intended for
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<TransactionResponse> ChargeEncryptedEmvTerminalCardAsync(this IMelroRiaClient operations, EncryptedEmvTerminalCardChargeRequest encryptedEmvTerminalCardChargeRequest, string username = default(string), string password = default(string), string merchant = default(string), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Null headers and the token follow the request and the three strings; only the
                // body returns.
                using (var _result = await operations.ChargeEncryptedEmvTerminalCardWithHttpMessagesAsync(encryptedEmvTerminalCardChargeRequest, username, password, merchant, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
    }
}
