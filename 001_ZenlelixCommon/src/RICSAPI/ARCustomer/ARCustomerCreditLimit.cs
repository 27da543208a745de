/*
 * Carries a customer's credit limit, current balance and limit type, and every field may be null.
 */
using System;

namespace Zenlelix.Common.RICSAPI.ARCustomer
{
    public class ARCustomerCreditLimit
    {
        public Guid? CustomerId { get; set; }
        public decimal? CreditLimit { get; set; }
        public decimal? CurrentBalance { get; set; }
        public byte? CreditLimitType { get; set; }
    }
}
