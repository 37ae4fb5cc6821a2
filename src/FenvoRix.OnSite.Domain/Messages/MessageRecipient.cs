/*
 * Delivery row for one user on one message. OpenedDate and AcknowlegedDate are nullable and stay
 * null until they are set, so each can be recorded separately.
 */
using System;
using FenvoRix.OnSite.Domain.Users;

namespace FenvoRix.OnSite.Domain.Messages;

public class MessageRecipient
{
    public int MessageID { get; set; }
    public virtual Message Message { get; set; }
    public int UserID { get; set; }
    public virtual User User { get; set; }
    public DateTime? OpenedDate { get; set; }
    public DateTime? AcknowlegedDate { get; set; }
}
