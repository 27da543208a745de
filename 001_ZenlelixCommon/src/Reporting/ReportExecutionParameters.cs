/*
 * Holds per-run report settings, a timeout, render options, parameter values and a run time, which
 * round-trip through JSON via GetInstance and GetSerializedString with the same serializer
 * settings, plus fixed parameter key names and output format options.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Zenlelix.Common.Reporting
{
    public class ReportExecutionProperties
    {
        /// <summary>
        /// Include writes null properties explicitly, so an unset TimeoutMinutes serializes as
        /// "TimeoutMinutes":null instead of being omitted.
        /// </summary>
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Include };
        public static ReportExecutionProperties GetInstance(string json)
        {
            // A null result, from null text or the JSON literal null, becomes a new instance whose
            // RunTime is the current UTC time.
            ReportExecutionProperties executionProperties = json == null ? null : JsonConvert.DeserializeObject<ReportExecutionProperties>(json, Settings);

            if(executionProperties == null)
            {
                return new ReportExecutionProperties();
            }

            return executionProperties;
        }

        public string GetSerializedString()
        {
            return JsonConvert.SerializeObject(this, Settings);
        }
      
        public int? TimeoutMinutes { get; set; }
        public ReportRenderOptions RenderOptions { get; set; }
        public int SmartParameterVersion { get; set; }

        /// <summary>
        /// The initializer runs on every construction, deserialization included, so JSON without
        /// RunTime keeps the moment it was read, while JSON with an explicit null leaves RunTime
        /// null.
        /// </summary>
        public System.DateTime? RunTime { get; set; } = System.DateTime.UtcNow;
        /// <summary>
        /// Starts as an empty dictionary, so a new instance can take parameters without a null
        /// check.
        /// </summary>
        public IDictionary<string, string> ReportParameters { get; set; } = new Dictionary<string, string>();

    }

    public class ReportGlobalParameters
    {
        /// <summary>
        /// Criteria Text
        /// </summary>
        public const string CRITERIA_TEXT = "CriteriaText";
        /// <summary>
        /// User Id
        /// </summary>
        public const string USER_ID = "UserId";
        /// <summary>
        /// User Name String
        /// </summary>
        public const string USER_NAME_STRING = "UserNameString";
        /// <summary>
        /// User Organization Id
        /// </summary>
        public const string USER_ORGANIZATION_ID = "UserOrganizationId";
        /// <summary>
        /// History Timestamp
        /// </summary>
        public const string HISTORY_TIMESTAMP = "HistoryTimestamp";
        /// <summary>
        /// Selected Organization Id
        /// </summary>
        public const string SELECTED_ORGANIZATION_ID = "SelectedOrganizationId";
        /// <summary>
        /// Selected Organization Name
        /// </summary>
        public const string SELECTED_ORGANIZATION_NAME = "SelectedOrganizationName";
        /// <summary>
        /// Selected Organization Store Code
        /// </summary>
        public const string SELECTED_ORGANIZATION_STORE_CODE = "SelectedOrganizationStoreCode";
        /// <summary>
        /// Modified By
        /// </summary>
        public const string MODIFIED_BY = "ModifiedBy";
        /// <summary>
        /// Report Output Method
        /// </summary>
        public const string REPORT_OUTPUT_METHOD = "ReportOutputMethod";
    }

    public class ReportRenderOptions
    {
        /// <summary>
        /// Nullable, so null means no delimiter is set, which is distinct from every character.
        /// </summary>
        public char? FieldDelimiter { get; set; }
        /// <summary>
        /// UTF8 unless the JSON supplies another value; because the type is nullable, an explicit
        /// null in the JSON leaves it null.
        /// </summary>
        public Enumerations.ReportEncodingType? EncodingType { get; set; } = Enumerations.ReportEncodingType.UTF8;
        public string FileExtension { get; set; }

        public bool NoHeaders { get; set; }
    }
}
