/*
 * Loads and saves pricing, organization, push-schedule, tax, tender and terminal mapping records
 * through named SQL Server stored procedures. Every database method opens its own SqlConnection
 * from the given connection string, runs one procedure and disposes the connection before it
 * returns or finishes enumerating, so no connection or state is shared between calls. Each reader
 * constructor looks up columns by name, so the procedure's result set must supply every column it
 * reads. Loaders either buffer all rows into a list asynchronously or yield them lazily. The
 * UpsertMany methods reuse one command with typed parameters inside one transaction that commits
 * after the last row.
 */
using Zenlelix.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace Zenlelix.Common.RICSX {
  #region Price Models
  /// <summary>
  /// Price, markdown and cost for one product item, with the markdown's active window; every amount
  /// may be null when its column is NULL.
  /// </summary>
  public class BrabenixXPriceInformation {

    public Guid ProductItemId { get; set; }

    public decimal? Price { get; set; }

    public decimal? Markdown { get; set; }

    public decimal? Cost { get; set; }

    public DateTime? ModifiedOn { get; set; }

    /// <summary>
    /// Built by the reader constructor from the MarkdownStartDate and MarkdownEndDate columns, so
    /// it is never null there, though either end can be; the parameterless constructor leaves it
    /// null.
    /// </summary>
    public ActiveDateRange MarkdownDateRange { get; set; }

    /// <summary>
    /// Maps the reader's current row by column name; ProductItemId is read with GetGuid, so that
    /// column must not be NULL, while the other columns go through the nullable helper.
    /// </summary>
    public BrabenixXPriceInformation(IDataReader reader) {
      var startDateOrdinal = reader.GetOrdinal("MarkdownStartDate");
      var endDateOrdinal = reader.GetOrdinal("MarkdownEndDate");
      DateTime? startDate = reader.GetValueOrNullable<DateTime>(startDateOrdinal);
      DateTime? endDate = reader.GetValueOrNullable<DateTime>(endDateOrdinal);

      this.ProductItemId = reader.GetGuid(reader.GetOrdinal("ProductItemId"));
      this.Price = reader.GetValueOrNullable<decimal>(reader.GetOrdinal("Price"));
      this.ModifiedOn = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("ModifiedOn"));
      this.Markdown = reader.GetValueOrNullable<decimal>(reader.GetOrdinal("Markdown"));
      this.Cost = reader.GetValueOrNullable<decimal>(reader.GetOrdinal("Cost"));
      this.MarkdownDateRange = new ActiveDateRange(startDate, endDate);
    }

    public BrabenixXPriceInformation() {
    }

    /// <summary>
    /// Runs the price-update procedure for a set of product items in one organization and returns
    /// every row in a list, so the caller gets the data only after the reader and connection are
    /// closed.
    /// </summary>
    public static async Task<IEnumerable<BrabenixXPriceInformation>> LoadByProductItemIdAndOrg(string connectionString, IEnumerable<Guid> productItemIds, Guid organizationId, DateTime? syncDate) {
      using (var connection = new SqlConnection(connectionString)) {
        connection.Open();
        var resultList = new List<BrabenixXPriceInformation>();
        using (SqlCommand cmd = new SqlCommand("BrabenixX_GetPriceUpdatesByProductItem", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          // The IDs go as one comma-joined string rather than a table parameter, so the procedure
          // has to split it; two IDs become one string with both GUIDs separated by a comma, and
          // an empty sequence sends an empty string.
          cmd.Parameters.AddWithValue("productItemIds", String.Join(",", productItemIds));
          cmd.Parameters.AddWithValue("organizationId", organizationId);
          // The cast to object lets both branches of the conditional share a type; with no sync
          // date the parameter is sent as SQL NULL.
          cmd.Parameters.AddWithValue("syncDate", syncDate.HasValue ? syncDate.Value : (object)DBNull.Value);
          using (var reader = await cmd.ExecuteReaderAsync()) {
            while (await reader.ReadAsync()) {
              resultList.Add(new BrabenixXPriceInformation(reader));
            }
          }
        }

        return resultList;
      }
    }
    /// <summary>
    /// Start and end of a markdown period; either may be null.
    /// </summary>
    public class ActiveDateRange {
      public DateTime? StartDate { get; set; }
      public DateTime? EndDate { get; set; }
      public ActiveDateRange(DateTime? startDate, DateTime? endDate) {
        this.StartDate = startDate;
        this.EndDate = endDate;
      }
    }
  }
  #endregion

  /// <summary>
  /// Response body whose header carries a success flag, a message number and field-keyed error
  /// lists.
  /// </summary>
  public class BrabenixXResponse {
    /// <summary>
    /// Newtonsoft.Json binds the JSON key "_header" to this property when deserializing or
    /// serializing.
    /// </summary>
    [Newtonsoft.Json.JsonProperty(PropertyName = "_header")]
    public ResultHeader Header { get; set; }

    public virtual string Message { get; set; }

    /// <summary>
    /// Flattens every error message into one comma-separated string, or returns null when there is
    /// no header or no error dictionary.
    /// </summary>
    public string GetErrorContentList() {
      // The null-conditional chain stops at the first missing part and yields null; errors
      // {"a":["x","y"],"b":["z"]} flatten to x, y, z in the dictionary's enumeration order.
      var errcol = Header?.Errors?.Values?.SelectMany(p => p);
      // An empty, non-null Errors dictionary still gives a non-null empty sequence, so the result
      // is an empty string rather than null.
      if (errcol != null) {
        return String.Join(", ", errcol);
      }
      return null;
    }
  }

  public class ResultHeader {
    public bool Success { get; set; }

    /// <summary>
    /// Maps a key to its list of messages; GetErrorContentList reads only the values and ignores
    /// the keys.
    /// </summary>
    public Dictionary<string, IEnumerable<string>> Errors { get; set; }

    public string MessageNumber { get; set; }
  }

  /// <summary>
  /// One e-commerce link for an organization: vendor, adapter label, user and optional account,
  /// identified in storage by the organization, vendor, label and user.
  /// </summary>
  public class BrabenixXECommerceOrganization {
    public int UpcMappingId { get; set; }

    public Guid OrganizationId { get; set; }

    public string Vendor { get; set; }

    public string AdapterLabel { get; set; }

    public Guid BrabenixUserId { get; set; }

    public string AccountId { get; set; }

    /// <summary>
    /// Every column except AccountId is read with a getter that does not accept DBNull, so those
    /// columns must be non-NULL.
    /// </summary>
    public BrabenixXECommerceOrganization(IDataReader reader) {
      this.UpcMappingId = reader.GetInt32(reader.GetOrdinal("UpcMappingId"));
      this.OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
      this.Vendor = reader.GetString(reader.GetOrdinal("Vendor"));
      this.AdapterLabel = reader.GetString(reader.GetOrdinal("AdapterLabel"));
      this.BrabenixUserId = reader.GetGuid(reader.GetOrdinal("BrabenixUserId"));
      this.AccountId = reader.GetValueOrNull<string>(reader.GetOrdinal("AccountId"));
    }

    public BrabenixXECommerceOrganization() {
    }

    /// <summary>
    /// Reads every row the procedure returns into a list; there is no filter parameter.
    /// </summary>
    public static async Task<IEnumerable<BrabenixXECommerceOrganization>> LoadManyAsync(string connectionString) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        var resultOrgs = new List<BrabenixXECommerceOrganization>();
        using (SqlCommand cmd = new SqlCommand("BrabenixXECommerceOrganization_GetMany", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          using (SqlDataReader reader = await cmd.ExecuteReaderAsync()) {
            while (await reader.ReadAsync()) {
              resultOrgs.Add(new BrabenixXECommerceOrganization(reader));
            }
          }
        }
        return resultOrgs;
      }
    }

    /// <summary>
    /// Removes the link matched by organization, vendor, adapter label and user; the account ID
    /// plays no part in matching.
    /// </summary>
    public static void Delete(string connectionString, Guid organizationId, string vendor, string adapterLabel, Guid brabenixUserId) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        using (SqlCommand cmd = new SqlCommand("BrabenixXECommerceOrganization_Delete", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("organizationId", organizationId);
          cmd.Parameters.AddWithValue("vendor", vendor);
          cmd.Parameters.AddWithValue("adapterLabel", adapterLabel);
          cmd.Parameters.AddWithValue("BrabenixUserId", brabenixUserId);
          cmd.ExecuteNonQuery();
        }
      }
    }

    /// <summary>
    /// Adds a link with all five values; AccountId is the only field the reader constructor treats
    /// as nullable.
    /// </summary>
    public static void Insert(string connectionString, Guid organizationId, string vendor, string adapterLabel, Guid brabenixUserId, string accountId) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        using (SqlCommand cmd = new SqlCommand("BrabenixXECommerceOrganization_Insert", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("organizationId", organizationId);
          cmd.Parameters.AddWithValue("vendor", vendor);
          cmd.Parameters.AddWithValue("adapterLabel", adapterLabel);
          cmd.Parameters.AddWithValue("BrabenixUserId", brabenixUserId);
          cmd.Parameters.AddWithValue("accountId", accountId);
          cmd.ExecuteNonQuery();
        }
      }
    }
  }

  /// <summary>
  /// Schedule row for pushing products for an organization: refresh interval in minutes and the
  /// next run time.
  /// </summary>
  public class ProductPush {
    public Guid OrganizationId { get; set; }

    public int RefreshRateMinutes { get; set; }

    public DateTime? NextRun { get; set; }

    /// <summary>
    /// NextRun may be NULL in the row; the other two columns must be present and non-NULL.
    /// </summary>
    public ProductPush(IDataReader reader) {
      this.OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
      this.RefreshRateMinutes = reader.GetInt32(reader.GetOrdinal("RefreshRateMinutes"));
      this.NextRun = reader.GetValueOrNullable<DateTime>(reader.GetOrdinal("NextRun"));
    }

    public ProductPush() { }

    /// <summary>
    /// Writes the schedule for one organization; nextRun is non-nullable here, so this method
    /// cannot store a NULL next run.
    /// </summary>
    public static void Upsert(string connectionString, Guid organizationId, int refreshRateMinutes, DateTime nextRun) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();

        using (SqlCommand cmd = new SqlCommand("BrabenixXECommerceProductPushJob_Update", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("organizationId", organizationId);
          cmd.Parameters.AddWithValue("refreshRateMinutes", refreshRateMinutes);
          cmd.Parameters.AddWithValue("nextRun", nextRun);
          cmd.ExecuteNonQuery();
        }
      }
    }
  }

  /// <summary>
  /// Maps a tax ID for an organization to a mapped tax ID, with audit timestamps and editor.
  /// </summary>
  public class BrabenixXTaxMap {
    public Guid OrganizationId { get; set; }

    public string TaxId { get; set; }

    public string Description { get; set; }

    public Guid MappedTaxId { get; set; }

    public DateTime ModifiedOn { get; set; }

    public DateTime CreatedOn { get; set; }

    public string ModifiedBy { get; set; }

    public bool CreateNew { get; set; }

    public Guid? MappedOrganizationTaxRateId { get; set; }

    public decimal? TaxRate { get; set; }

    public decimal ProductTaxRate { get; set; }

    /// <summary>
    /// CreateNew, MappedOrganizationTaxRateId, TaxRate and ProductTaxRate are not read from the row
    /// and keep their defaults until a caller sets them.
    /// </summary>
    public BrabenixXTaxMap(IDataReader reader) {
      this.OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
      this.TaxId = reader.GetValueOrNull<string>(reader.GetOrdinal("TaxId"));
      this.MappedTaxId = reader.GetGuid(reader.GetOrdinal("MappedTaxId"));
      this.ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
      this.CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
      this.ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
      this.Description = reader.GetValueOrNull<string>(reader.GetOrdinal("Description"));
    }

    public BrabenixXTaxMap() { }

    /// <summary>
    /// Sends only the organization, tax ID, mapped tax ID and editor; Description and the
    /// timestamps are not passed to the procedure.
    /// </summary>
    public void Upsert(string connectionString) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTaxMap_Upsert", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("OrganizationId", this.OrganizationId);
          // A null TaxId or ModifiedBy is sent as DBNull, as AddWithValue with a null string
          // would send no value.
          cmd.Parameters.AddWithValue("TaxId", (object)this.TaxId ?? DBNull.Value);
          cmd.Parameters.AddWithValue("MappedTaxId", this.MappedTaxId);
          cmd.Parameters.AddWithValue("ModifiedBy", (object)this.ModifiedBy ?? DBNull.Value);
          cmd.ExecuteNonQuery();
        }
      }
    }

    /// <summary>
    /// Iterator method, so no connection opens until enumeration starts, and the connection stays
    /// open until the loop ends or the enumerator is disposed; enumerating twice runs the query
    /// twice.
    /// </summary>
    public static IEnumerable<BrabenixXTaxMap> LoadAllByStoreOwner(string connectionString, Guid organizationId) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTaxMap_LoadByOrganizationId", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("organizationId", organizationId);
          using (SqlDataReader reader = cmd.ExecuteReader()) {
            while (reader.Read()) {
              var taxMap = new BrabenixXTaxMap(reader);
              yield return taxMap;
            }
          }
        }
      }
    }

    /// <summary>
    /// Saves all maps with one command and one transaction, so every row is upserted on the same
    /// connection and becomes visible only at commit.
    /// </summary>
    public static void UpsertMany(string connectionString, IEnumerable<BrabenixXTaxMap> taxMaps) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        // The command must be given this transaction, as SqlClient refuses to run a command
        // without it on a connection with a pending local transaction.
        var trxn = connection.BeginTransaction();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTaxMap_Upsert", connection)) {
          cmd.Transaction = trxn;
          cmd.CommandType = CommandType.StoredProcedure;
          // Parameters are declared once with explicit types; each string parameter has a size of
          // 64, so a longer value is cut to 64 characters.
          cmd.Parameters.Add("OrganizationId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("TaxId", SqlDbType.NVarChar, 64);
          cmd.Parameters.Add("MappedTaxId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("ModifiedBy", SqlDbType.NVarChar, 64);
          // Each pass only replaces parameter values and executes; an empty sequence executes
          // nothing and commits an empty transaction.
          foreach (var taxMap in taxMaps) {
            cmd.Parameters["OrganizationId"].Value = taxMap.OrganizationId;
            cmd.Parameters["TaxId"].Value = (object)taxMap.TaxId ?? DBNull.Value;
            cmd.Parameters["MappedTaxId"].Value = taxMap.MappedTaxId;
            cmd.Parameters["ModifiedBy"].Value = (object)taxMap.ModifiedBy ?? DBNull.Value;
            cmd.ExecuteNonQuery();
          }
        }
        // Reached only if every row succeeded; an exception in the loop skips the commit and
        // leaves the transaction uncommitted.
        trxn.Commit();
      }
    }
  }


  /// <summary>
  /// Maps a tender type and issuer type for an organization to a tender ID, with the tender type
  /// name taken from Enumerations.TenderType.
  /// </summary>
  public class BrabenixXTenderMap {
    public Guid OrganizationId { get; set; }

    public string TenderType { get; set; }

    public string IssuerType { get; set; }

    public Guid TenderId { get; set; }

    public DateTime ModifiedOn { get; set; }

    public DateTime CreatedOn { get; set; }

    public string ModifiedBy { get; set; }

    public string Description { get; set; }

    public string Brabenix9TenderType { get; set; }

    public bool CreateNew { get; set; }

    public decimal? TenderAmount { get; set; }

    public Guid? GiftCardId { get; set; }

    public string ProcessingId { get; set; }

    /// <summary>
    /// CreateNew, TenderAmount, GiftCardId and ProcessingId are not read from the row and keep
    /// their defaults.
    /// </summary>
    public BrabenixXTenderMap(IDataReader reader) {
      this.OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
      this.TenderType = reader.GetValueOrNull<string>(reader.GetOrdinal("TenderType"));
      this.IssuerType = reader.GetValueOrNull<string>(reader.GetOrdinal("IssuerType"));
      this.TenderId = reader.GetGuid(reader.GetOrdinal("TenderId"));
      this.ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
      this.CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
      this.ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
      this.Description = reader.GetValueOrNull<string>(reader.GetOrdinal("Description"));
      // TenderTypeKey is read as a byte, so the column must be a tinyint; a wider column type
      // makes GetByte throw.
      var tenderTypeKey = reader.GetByte(reader.GetOrdinal("TenderTypeKey"));
      // Enum ToString yields the member name; a key with no matching member yields its digits,
      // such as "7".
      Brabenix9TenderType = ((Enumerations.TenderType)tenderTypeKey).ToString();
    }

    public BrabenixXTenderMap() { }

    /// <summary>
    /// Lazy iterator like the tax-map loader: the connection lives for the duration of the caller's
    /// enumeration.
    /// </summary>
    public static IEnumerable<BrabenixXTenderMap> LoadAllByStoreOwner(string connectionString, Guid organizationId) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTenderMap_LoadByOrganizationId", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("organizationId", organizationId);
          using (SqlDataReader reader = cmd.ExecuteReader()) {
            while (reader.Read()) {
              var tenderMap = new BrabenixXTenderMap(reader);
              yield return tenderMap;
            }
          }
        }
      }
    }

    /// <summary>
    /// Upserts every tender map in one transaction with one reused command; values longer than 64
    /// characters are cut to the declared size.
    /// </summary>
    public static void UpsertMany(string connectionString, IEnumerable<BrabenixXTenderMap> tenderMaps) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        var trxn = connection.BeginTransaction();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTenderMap_Upsert", connection)) {
          cmd.Transaction = trxn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.Add("OrganizationId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("TenderType", SqlDbType.NVarChar, 64);
          cmd.Parameters.Add("IssuerType", SqlDbType.NVarChar, 64);
          cmd.Parameters.Add("TenderId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("ModifiedBy", SqlDbType.NVarChar, 64);
          foreach (var tenderMap in tenderMaps) {
            cmd.Parameters["OrganizationId"].Value = tenderMap.OrganizationId;
            cmd.Parameters["TenderType"].Value = (object)tenderMap.TenderType ?? DBNull.Value;
            cmd.Parameters["IssuerType"].Value = (object)tenderMap.IssuerType ?? DBNull.Value;
            cmd.Parameters["TenderId"].Value = tenderMap.TenderId;
            cmd.Parameters["ModifiedBy"].Value = (object)tenderMap.ModifiedBy ?? DBNull.Value;
            cmd.ExecuteNonQuery();
          }
        }
        // Commits only after all rows executed; an exception earlier skips it.
        trxn.Commit();
      }
    }

    /// <summary>
    /// Runs the same procedure and parameter shape as UpsertMany for a single map, inside its own
    /// transaction.
    /// </summary>
    public static void Upsert(string connectionString, BrabenixXTenderMap tenderMap) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        var trxn = connection.BeginTransaction();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTenderMap_Upsert", connection)) {
          cmd.Transaction = trxn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.Add("OrganizationId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("TenderType", SqlDbType.NVarChar, 64);
          cmd.Parameters.Add("IssuerType", SqlDbType.NVarChar, 64);
          cmd.Parameters.Add("TenderId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("ModifiedBy", SqlDbType.NVarChar, 64);
          cmd.Parameters["OrganizationId"].Value = tenderMap.OrganizationId;
          cmd.Parameters["TenderType"].Value = (object)tenderMap.TenderType ?? DBNull.Value;
          cmd.Parameters["IssuerType"].Value = (object)tenderMap.IssuerType ?? DBNull.Value;
          cmd.Parameters["TenderId"].Value = tenderMap.TenderId;
          cmd.Parameters["ModifiedBy"].Value = (object)tenderMap.ModifiedBy ?? DBNull.Value;
          cmd.ExecuteNonQuery();
        }
        trxn.Commit();
      }
    }

    /// <summary>
    /// Deletes the mapping identified by both tender ID and organization ID in a transaction of one
    /// statement.
    /// </summary>
    public static void Delete(string connectionString, Guid tenderId, Guid organizationId) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        var trxn = connection.BeginTransaction();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTenderMap_Delete", connection)) {
          cmd.Transaction = trxn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.Add("TenderId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("OrganizationId", SqlDbType.UniqueIdentifier);
          cmd.Parameters["TenderId"].Value = tenderId;
          cmd.Parameters["OrganizationId"].Value = organizationId;
          cmd.ExecuteNonQuery();
        }
        trxn.Commit();
      }
    }
  }

  /// <summary>
  /// Maps a terminal ID for an organization to a mapped terminal ID, with memo and a terminal type
  /// name from Enumerations.TerminalType.
  /// </summary>
  public class BrabenixXTerminalMap {
    public Guid OrganizationId { get; set; }

    public string TerminalId { get; set; }

    public Guid MappedTerminalId { get; set; }

    public DateTime ModifiedOn { get; set; }

    public DateTime CreatedOn { get; set; }

    public string ModifiedBy { get; set; }

    public string Memo { get; set; }

    public string TerminalType { get; set; }

    /// <summary>
    /// All Guid, DateTime and byte columns must be non-NULL; the string columns may be NULL.
    /// </summary>
    public BrabenixXTerminalMap(IDataReader reader) {
      this.OrganizationId = reader.GetGuid(reader.GetOrdinal("OrganizationId"));
      this.TerminalId = reader.GetValueOrNull<string>(reader.GetOrdinal("TerminalId"));
      this.MappedTerminalId = reader.GetGuid(reader.GetOrdinal("MappedTerminalId"));
      this.ModifiedOn = reader.GetDateTime(reader.GetOrdinal("ModifiedOn"));
      this.CreatedOn = reader.GetDateTime(reader.GetOrdinal("CreatedOn"));
      this.ModifiedBy = reader.GetValueOrNull<string>(reader.GetOrdinal("ModifiedBy"));
      this.Memo = reader.GetValueOrNull<string>(reader.GetOrdinal("Memo"));
      // TerminalTypeKey must be a tinyint column; casting an unknown key gives its number as text
      // in TerminalType.
      var terminalTypeEnumKey = reader.GetByte(reader.GetOrdinal("TerminalTypeKey"));
      TerminalType = ((Enumerations.TerminalType)terminalTypeEnumKey).ToString();
    }

    public BrabenixXTerminalMap() { }

    /// <summary>
    /// Sends only organization, terminal ID, mapped terminal ID and editor; Memo, TerminalType and
    /// timestamps are not passed.
    /// </summary>
    public void Upsert(string connectionString) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTerminalMap_Upsert", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("OrganizationId", this.OrganizationId);
          cmd.Parameters.AddWithValue("TerminalId", (object)this.TerminalId ?? DBNull.Value);
          cmd.Parameters.AddWithValue("MappedTerminalId", this.MappedTerminalId);
          cmd.Parameters.AddWithValue("ModifiedBy", (object)this.ModifiedBy ?? DBNull.Value);
          cmd.ExecuteNonQuery();
        }
      }
    }

    /// <summary>
    /// Lazy iterator: the query runs when enumeration starts and the connection closes when it ends
    /// or is disposed.
    /// </summary>
    public static IEnumerable<BrabenixXTerminalMap> LoadAllByStoreOwner(string connectionString, Guid organizationId) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTerminalMap_LoadByOrganizationId", connection)) {
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.AddWithValue("organizationId", organizationId);
          using (SqlDataReader reader = cmd.ExecuteReader()) {
            while (reader.Read()) {
              var terminalMap = new BrabenixXTerminalMap(reader);
              yield return terminalMap;
            }
          }
        }
      }
    }

    /// <summary>
    /// Same pattern as the tax-map batch: typed parameters declared once, values overwritten per
    /// map, one commit at the end.
    /// </summary>
    public static void UpsertMany(string connectionString, IEnumerable<BrabenixXTerminalMap> terminalMaps) {
      using (SqlConnection connection = new SqlConnection(connectionString)) {
        connection.Open();
        var trxn = connection.BeginTransaction();
        using (SqlCommand cmd = new SqlCommand("BrabenixXTerminalMap_Upsert", connection)) {
          cmd.Transaction = trxn;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Parameters.Add("OrganizationId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("TerminalId", SqlDbType.NVarChar, 64);
          cmd.Parameters.Add("MappedTerminalId", SqlDbType.UniqueIdentifier);
          cmd.Parameters.Add("ModifiedBy", SqlDbType.NVarChar, 64);
          foreach (var terminalMap in terminalMaps) {
            cmd.Parameters["OrganizationId"].Value = terminalMap.OrganizationId;
            cmd.Parameters["TerminalId"].Value = (object)terminalMap.TerminalId ?? DBNull.Value;
            cmd.Parameters["MappedTerminalId"].Value = terminalMap.MappedTerminalId;
            cmd.Parameters["ModifiedBy"].Value = (object)terminalMap.ModifiedBy ?? DBNull.Value;
            cmd.ExecuteNonQuery();
          }
        }
        // A failure inside the loop means this line never runs, so no map in the batch is
        // committed.
        trxn.Commit();
      }
    }
  }
}
