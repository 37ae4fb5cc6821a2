/*
 * Attaches one Document to one Message through MessageID.
 */
using FenvoRix.OnSite.Domain.Documents;

namespace FenvoRix.OnSite.Domain.Messages;

public class MessageDocumentReference : DocumentReference
{
    public int MessageID { get; set; }
    public virtual Message Message { get; set; }
}
