namespace Zenlelix.Common.RICSX
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Threading.Tasks;

	/// <summary>
	/// Product Override Zero Audit
	/// </summary>
	public class ProductOverrideZeroAudit : TerminalInformation
    {
		/// <summary>
		/// Product Override Zero Audit Id
		/// </summary>
		public int POZAId { get; set; }

		/// <summary>
		/// Product Id
		/// </summary>
		public Guid ProductId { get; set; }

		/// <summary>
		/// Organization Branch Id
		/// </summary>
		public Guid OrganizationBranchId { get; set; }

		/// <summary>
		/// Root Organization Id
		/// </summary>
		public Guid RootOrganizationId { get; set; }

		/// <summary>
		/// BRABENIX Store Code (For Store organizations).
		/// </summary>
		public int StoreCode { get; set; }

		/// <summary>
		/// Terminal ID
		/// </summary>
		public Guid TerminalId { get; set; }

		/// <summary>
		/// The web terminal login (for web service call authentication in the webTerminalVectorSettings.aspx page).
		/// </summary>
		public string WebTerminalLogin { get; set; }

		/// <summary>
		/// The web terminal password (for web service call authentication in the webTerminalVectorSettings.aspx page).
		/// </summary>
		public string WebTerminalPassword { get; set; }

		/// <summary>
		/// Get the keyset divisor used to determine if we should skip a specific organization
		/// As it would already been processed otherwise
		/// </summary>
		public int MaxRowQty { get; set; }

		/// <summary>
		/// Gets or sets the replication frequency (how often this entity is processed)
		/// </summary>
		public int ReplicationFrequencySeconds { get; set; }

		/// <summary>
		/// Web Terminal Subscription Id
		/// </summary>
		public Guid WebTerminalSubscriptionId { get; set; }

		/// <summary>
		/// Processed Task Type
		/// </summary>
		public string FullyQualifiedTaskType { get; set; }

		/// <summary>
		/// Gets or sets the web service URL (used to call for updates).
		/// </summary>
		public string WebServiceURL { get; set; }

		/// <summary>
		/// Whether or not the Web Terminal Setting is Enabled
		/// </summary>
		public bool IsEnabled { get; set; }

		/// <summary>
		/// Deserialize the specified record
		/// </summary>
		/// <param name="reader">
		/// The reader.
		/// </param>
		public ProductOverrideZeroAudit(IDataReader reader)
        {
			// Columns are read by name, so the stored procedure's column order may change, but
			// every name read here must be present or GetOrdinal throws.
			this.POZAId = reader.GetInt32(reader.GetOrdinal("POZAId"));
			this.ProductId = reader.GetGuid(reader.GetOrdinal("ProductId"));
			this.OrganizationBranchId = reader.GetGuid(reader.GetOrdinal("OrganizationBranchId"));
			this.RootOrganizationId = reader.GetGuid(reader.GetOrdinal("RootOrganizationId"));
			this.StoreCode = reader.GetInt32(reader.GetOrdinal("StoreCode"));
            this.TerminalId = reader.GetGuid(reader.GetOrdinal("TerminalId"));
			// Login, password, task type and URL tolerate database nulls; the Guid, int and bool
			// columns do not and will throw on a null.
			this.WebTerminalLogin = reader.GetValueOrNull<string>(reader.GetOrdinal("Login"));
			this.WebTerminalPassword = reader.GetValueOrNull<string>(reader.GetOrdinal("Password"));
			this.MaxRowQty = reader.GetInt32(reader.GetOrdinal("MaxRowQty"));
			this.ReplicationFrequencySeconds = reader.GetInt32(reader.GetOrdinal("ReplicationFrequencySeconds"));
			this.WebTerminalSubscriptionId = reader.GetGuid(reader.GetOrdinal("WebTerminalSubscriptionId"));
			this.FullyQualifiedTaskType = reader.GetValueOrNull<string>(reader.GetOrdinal("FullyQualifiedTaskType"));
			this.WebServiceURL = reader.GetValueOrNull<string>(reader.GetOrdinal("WebServiceURL"));
			this.IsEnabled = reader.GetBoolean(reader.GetOrdinal("IsEnabled"));
        }

		/// <summary>
		/// Default constructor
		/// </summary>
		public ProductOverrideZeroAudit()
		{
		}

		/// <summary>
		/// Loads all the product override zero audit records.
		/// </summary>
		/// <param name="connectionString"> Connection string. </param>
		/// <returns>Collection of those records.</returns>
		public static async Task<IEnumerable<ProductOverrideZeroAudit>> LoadManyAsync(string connectionString)
		{
			// The connection is opened synchronously even though the read below is awaited, so
			// opening can block the calling thread.
			using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
			{
				connection.Open();

				// An empty result gives an empty list, never null.
				var audits = new List<ProductOverrideZeroAudit>();

				using (var cmd = new System.Data.SqlClient.SqlCommand("ProductOverride_GetOrganizationsUnder", connection))
				{
					cmd.CommandType = System.Data.CommandType.StoredProcedure;

					using (var reader = await cmd.ExecuteReaderAsync())
					{
						while (await reader.ReadAsync())
						{
							// Each row is mapped while the reader is open, so the whole set is
							// held in memory before the connection is disposed.
							audits.Add(new ProductOverrideZeroAudit(reader));
						}
					}
				}

				return audits;
			}
		}

		/// <summary>
		/// Removes processed items
		/// </summary>
		public static void DeleteUpdatedById(string connectionString, int id)
		{
			// Deletes one audit row by its id; a missing id is passed to the procedure as is and
			// no row count is returned.
			using (var connection = new System.Data.SqlClient.SqlConnection(connectionString))
			{
				connection.Open();

				using (var cmd = new System.Data.SqlClient.SqlCommand("ProductOverride_Zero_Audit_DeleteId", connection))
				{
					cmd.CommandType = System.Data.CommandType.StoredProcedure;
					// The parameter name must match the stored procedure's parameter name,
					// deleteId.
					cmd.Parameters.AddWithValue("deleteId", id);
					cmd.ExecuteNonQuery();
				}
			}
		}
	}
}
