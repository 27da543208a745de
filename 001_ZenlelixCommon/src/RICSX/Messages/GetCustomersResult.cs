/*
 * Returns matched customers, each with name, phone, email, an optional date of birth and a
 * customer id, beside the shared BrabenixXResponse fields.
 */
using System;
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetCustomersResult : BrabenixXResponse
	{
		public IEnumerable<Customer> Customers { get; set; }

		public class Customer
		{
			public string FirstName { get; set; }
			public string LastName { get; set; }
			public string PhoneNumber { get; set; }
			public string EmailAddress { get; set; }
			public DateTime? DateOfBirth { get; set; }
			public string CustomerId { get; set; }
		}
	}
}
