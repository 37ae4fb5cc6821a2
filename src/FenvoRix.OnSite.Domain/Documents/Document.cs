/*
 * Stored file record with its path, description and note, access and attachment audit fields, a
 * Version and a required DocumentTypeID. AvailableOffline defaults to true on a new instance; the
 * other fields start at their type defaults, so Version starts at 0. The file's cached write time
 * and creation time are nullable, so a document can exist without them.
 */
using System;

namespace FenvoRix.OnSite.Domain.Documents;

public class Document
{
    public int DocumentID { get; set; }
    public string DocumentPath { get; set; }
    public string Description { get; set; }
    public string Note { get; set; }
    public DateTime? FileLastWriteTimeUtcCache { get; set; }
    public DateTime FileLastAccessed { get; set; }
    public string FileLastAccessedBy { get; set; }
    public bool AvailableOffline { get; set; } = true;
    public int Version { get; set; }
    public DateTime? FileCreatedOn { get; set; }
    public DateTime AttachedOn { get; set; }
    public string AttachedBy { get; set; }
    public int DocumentTypeID { get; set; }
    public virtual DocumentType DocumentType { get; set; }
}
