/*
 * Describes one product import record: the raw import text, its source and owning organization,
 * audit stamps, nullable start and completion times, a summary, a read flag and the resulting
 * product id, which is null until set.
 */
using System;

namespace Zenlelix.Common.RICSX.GlobalProductImport
{
    public interface IProductImportData
    {
        int Id { get; set; }
        Guid WorkId { get; set; }
        Guid OrganizationId { get; set; }
        string ImportData { get; set; }
        string ProductKey { get; set; }
        string Source { get; set; }
        DateTime CreatedOn { get; set; }
        DateTime ModifiedOn { get; set; }
        string ModifiedBy { get; set; }
        DateTime? StartedOn { get; set; }
        DateTime? CompletedOn { get; set; }
        string Summary { get; set; }
        bool Read { get; set; }
        Guid? ProductId { get; set; }
    }
}
