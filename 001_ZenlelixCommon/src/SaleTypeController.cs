using System.Collections.Generic;

namespace Zenlelix.Common
{
	/// <summary>
	/// Groups the transaction sale types into purchases and returns. Payments, deposits, gift
	/// cards, coupons and house-charge refunds are in neither group.
	/// </summary>
	public static class SaleTypeController
	{
		public static readonly IEnumerable<byte> PurchaseTransactionSaleTypes = new HashSet<byte>
		{
			(byte)Enumerations.TransactionSaleType.RegularSales,
			(byte)Enumerations.TransactionSaleType.EmployeeSale,
			(byte)Enumerations.TransactionSaleType.SpecialOrderPickup,
			(byte)Enumerations.TransactionSaleType.LayawaySale,
			(byte)Enumerations.TransactionSaleType.SalesOrderInvoice
		};

		public static readonly IEnumerable<byte> ReturnTransactionSaleTypes = new HashSet<byte>
		{
			(byte)Enumerations.TransactionSaleType.Return,
			(byte)Enumerations.TransactionSaleType.LayawayCancel
		};
	}
}
