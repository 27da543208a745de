using System;

namespace Zenlelix.Common.RICSX
{
    /// <summary>
    /// PushResult
    /// </summary>
    public class PushResult
    {
        /// <summary>
        /// Gets If this was a success or not
        /// </summary>
        public bool Success
        {
            get
            {
                // A null, empty or whitespace Error counts as success.
                return string.IsNullOrWhiteSpace(this.Error);
            }
        }

        /// <summary>
        /// Gets or Sets Error message if there is an error
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// Gets or Sets the most recently updated record for this push
        /// </summary>
        public DateTime ? MostRecentUpdated { get; set; }

        /// <summary>
        /// Gets or Sets total records pushes
        /// </summary>
        public int RecordsPushed { get; set; }

        /// <summary>
        /// Gets or Sets the number of pages
        /// </summary>
        public int PageCount { get; set; }
    }
}
