/*
 * Holds the row model for supplier-override zero-audit entries plus two small serializable shapes.
 * SupplierOverrideZeroAudit is built from a reader row by column name; LoadManyAsync buffers every
 * row the load procedure returns, and DeleteUpdatedById removes one entry by its integer ID. Each
 * call opens and disposes its own connection.
 */
using Zenlelix.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX {

  /// <summary>
  /// DataContract serializer shape: StoreCode is omitted when it is 0, while OnHand is always
  /// written, including 0.
  /// </summary>
  [DataContract]
  public class StoreInventoryItem {

    [DataMember(EmitDefaultValue = false)]
    public int StoreCode { get; set; }

    [DataMember]
    public int OnHand { get; set; }
  }

  public class SupplierOverrideZeroAudit : TerminalInformation {

    public int SOZAId { get; set; }
    public Guid SupplierId { get; set; }
    public Guid OrganizationBranchId { get; set; }
    public Guid RootOrganizationId { get; set; }
    public int StoreCode { get; set; }
    public Guid TerminalId { get; set; }
    public string WebTerminalLogin { get; set; }
    public string WebTerminalPassword { get; set; }
    public int MaxRowQty { get; set; }
    public int ReplicationFrequencySeconds { get; set; }
    public Guid WebTerminalSubscriptionId { get; set; }
    public string FullyQualifiedTaskType { get; set; }
    public string WebServiceURL { get; set; }
    public bool IsEnabled { get; set; }

    /// <summary>
    /// The Login and Password columns fill WebTerminalLogin and WebTerminalPassword; every int,
    /// Guid and bool column must be non-NULL, as those getters do not accept DBNull.
    /// </summary>
    public SupplierOverrideZeroAudit(System.Data.IDataReader reader) {
      this.SOZAId = reader.GetInt32(reader.GetOrdinal("SOZAId"));
      this.SupplierId = reader.GetGuid(reader.GetOrdinal("SupplierId"));
      this.OrganizationBranchId = reader.GetGuid(reader.GetOrdinal("OrganizationBranchId"));
      this.RootOrganizationId = reader.GetGuid(reader.GetOrdinal("RootOrganizationId"));
      this.StoreCode = reader.GetInt32(reader.GetOrdinal("StoreCode"));
      this.TerminalId = reader.GetGuid(reader.GetOrdinal("TerminalId"));
      this.WebTerminalLogin = reader.GetValueOrNull<string>(reader.GetOrdinal("Login"));
      this.WebTerminalPassword = reader.GetValueOrNull<string>(reader.GetOrdinal("Password"));
      this.MaxRowQty = reader.GetInt32(reader.GetOrdinal("MaxRowQty"));
      this.ReplicationFrequencySeconds = reader.GetInt32(reader.GetOrdinal("ReplicationFrequencySeconds"));
      this.WebTerminalSubscriptionId = reader.GetGuid(reader.GetOrdinal("WebTerminalSubscriptionId"));
      this.FullyQualifiedTaskType = reader.GetValueOrNull<string>(reader.GetOrdinal("FullyQualifiedTaskType"));
      this.WebServiceURL = reader.GetValueOrNull<string>(reader.GetOrdinal("WebServiceURL"));
      this.IsEnabled = reader.GetBoolean(reader.GetOrdinal("IsEnabled"));
    }

    public SupplierOverrideZeroAudit() {
    }
    /// <summary>
    /// Takes no filter and returns all rows in a list, so the connection is already closed when the
    /// caller sees the result.
    /// </summary>
    public static async Task<IEnumerable<SupplierOverrideZeroAudit>> LoadManyAsync(string connectionString) {
      using (var connection = new SqlConnection(connectionString)) {
        connection.Open();

        var audits = new List<SupplierOverrideZeroAudit>();

        using (SqlCommand cmd = new SqlCommand("SupplierOverride_GetOrganizationsUnder", connection)) {
          cmd.CommandType = System.Data.CommandType.StoredProcedure;
          using (var reader = await cmd.ExecuteReaderAsync()) {
            while (await reader.ReadAsync()) {
              audits.Add(new SupplierOverrideZeroAudit(reader));
            }
          }
        }

        return audits;
      }
    }
    /// <summary>
    /// Passes the ID under the parameter name deleteId, which the procedure must declare.
    /// </summary>
    public static void DeleteUpdatedById(string connectionString, int sozaId) {
      using (var connection = new SqlConnection(connectionString)) {
        connection.Open();

        using (SqlCommand cmd = new SqlCommand("SupplierOverride_Zero_Audit_DeleteId", connection)) {
          cmd.CommandType = System.Data.CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("deleteId", sozaId);
          cmd.ExecuteNonQuery();
        }
      }
    }
  }

  public class ThirdPartyReturnHeader {
    public List<string> Errors { get; set; }
  }
}
