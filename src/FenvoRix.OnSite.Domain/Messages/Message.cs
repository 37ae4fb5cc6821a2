/*
 * Message from one user with a subject, text, type and creation time, threaded through an optional
 * parent and a list of child messages. Recipients are separate rows, each with its own opened and
 * acknowledged dates. Reference collections link the message to documents, clients, client
 * workflow activities, jobs and job child activities. Every collection is an empty list on a new
 * instance, so links can be added before the first save. Client portal fields hold a sender name
 * and email and, separately, an acknowledgement time and user.
 */
using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Clients;
using FenvoRix.OnSite.Domain.Documents;
using FenvoRix.OnSite.Domain.Jobs;
using FenvoRix.OnSite.Domain.Messages.Enumerations;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Messages;

public class Message
{
    public int MessageID { get; set; }
    public string Subject { get; set; }
    public MessageType MessageType { get; set; }
    public string MessageText { get; set; }
    /// <summary>
    /// A required int, so every message names a sending user even when the portal sender name and
    /// email are also filled in.
    /// </summary>
    public int FromUserId { get; set; }
    public virtual User FromUser { get; set; }
    public DateTime CreatedOnUTC { get; set; }
    public bool NotifyEveryone { get; set; }
    public bool PersistentAlert { get; set; }
    public string ClientPortalFromName { get; set; }
    public string ClientPortalFromEmail { get; set; }
    /// <summary>
    /// ServiceProvider has no key property of its own in this class.
    /// </summary>
    public virtual ServiceProvider ServiceProvider { get; set; }
    /// <summary>
    /// Null for a message without a parent; a reply would carry its parent's MessageID here.
    /// </summary>
    public int? ParentMessageID { get; set; }
    public virtual Message ParentMessage { get; set; }
    public virtual ICollection<Message> ChildMessages { get; set; } = new List<Message>();
    /// <summary>
    /// The portal acknowledgement time, user key and user navigation are all optional and set
    /// independently; nothing here requires them to be filled together.
    /// </summary>
    public DateTime? ClientPortalAcknowledgedOnUTC { get; set; }
    public int? ClientPortalAcknowledgedByID { get; set; }
    public virtual User ClientPortalAcknowledgedBy { get; set; }
    public virtual ICollection<MessageRecipient> MessageRecipients { get; set; } = new List<MessageRecipient>();
    public virtual ICollection<MessageDocumentReference> DocumentReferences { get; set; } = new List<MessageDocumentReference>();
    public virtual ICollection<ClientMessageReference> ClientMessageReferences { get; set; } = new List<ClientMessageReference>();
    public virtual ICollection<ClientWorkflowActivityMessageReference> ClientWorkflowActivityMessageReferences { get; set; } = new List<ClientWorkflowActivityMessageReference>();
    public virtual ICollection<JobMessageReference> JobMessageReferences { get; set; } = new List<JobMessageReference>();
    public virtual ICollection<JobChildActivityMessageReference> JobChildActivityMessageReferences { get; set; } = new List<JobChildActivityMessageReference>();
}
