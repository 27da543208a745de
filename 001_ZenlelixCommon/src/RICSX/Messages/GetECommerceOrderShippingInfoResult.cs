/*
 * Models the shipping state of an e-commerce order. It holds a two-level map of int quantities
 * under string keys, shipments grouped by location, and line-item fulfilment records. Only
 * GetECommerceOrderShippingInfoResult derives from BrabenixXResponse. LineItemFulfillment,
 * ShippingFulfillment and ShippingBox are top-level types in the namespace, not nested ones, so
 * they are used by their short names.
 */
using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Messages
{
	public class GetECommerceOrderShippingInfoResult : BrabenixXResponse
	{
		public Dictionary<string, Dictionary<string,int>> QuantitiesPerUpcAtLocation { get; set; }
		public IEnumerable<ShippingFulfillment> ShippingFulfillments { get; set; }
		public IEnumerable<LineItemFulfillment> LineItemFulfillments { get; set; }
	}

	public class LineItemFulfillment
	{
		public string AdapterIdentifier { get; set; }
		public string ProductItemId { get; set; }
		public int Quantity { get; set; }
		/// <summary>
		/// Sale and inventory locations are separate fields, so one line item can record where it
		/// was sold apart from where its stock came from.
		/// </summary>
		public string SaleLocation { get; set; }
		public string InventoryLocation { get; set; }
	}

	public class ShippingFulfillment
	{
		public string LocationId { get; set; }
		/// <summary>
		/// The fulfilment carries one master tracking number, and each ShippingBox in Boxes carries
		/// its own TrackingNumber.
		/// </summary>
		public string MasterTrackingNumber { get; set; }
		public IEnumerable<ShippingBox> Boxes { get; set; }
	}

	/// <summary>
	/// A box holds its carrier, service, packaging, drop-off type, label URI and tracking number.
	/// It also holds an optional estimated cost, size and weight, each measure with its own unit
	/// string.
	/// </summary>
	public class ShippingBox
	{
		public string ShippingId { get; set; }
		public decimal? EstimatedShippingCost { get; set; }
		public string ShipmentCarrier { get; set; }
		public string ServiceType { get; set; }
		public string PackagingType { get; set; }
		public string DropOffType { get; set; }
		public string ShippingLabelUri { get; set; }
		public string TrackingNumber { get; set; }
		public string LengthUnit { get; set; }
		public decimal? Length { get; set; }
		public decimal? Height { get; set; }
		public decimal? Width { get; set; }
		public string WeightUnit { get; set; }
		public decimal? Weight { get; set; }
	}
}
