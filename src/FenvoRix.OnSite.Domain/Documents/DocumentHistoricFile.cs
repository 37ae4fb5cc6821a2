/*
 * Holds one extra on-site file path for a single document, tied to it by DocumentID, with an
 * optional cached UTC last-write time.
 */
using System;

namespace FenvoRix.OnSite.Domain.Documents;

public class DocumentHistoricFile
{
    public int HistoricFileID { get; set; }
    public string OnSitePath { get; set; }
    public DateTime? FileLastWriteTimeUtcCache { get; set; }
    public int DocumentID { get; set; }
    public virtual Document Document { get; set; }
}
