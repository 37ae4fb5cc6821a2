/*
 * Saves a reply message whose parent, sender, service provider, acknowledging user, recipient and
 * document are all new, then reads it back with includes and checks each link. The read filters by
 * MessageID because saving the reply also inserts its parent, so the Message set holds two rows
 * and a plain Single would fail.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Messages;
using FenvoRix.OnSite.Domain.Messages.Enumerations;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class MessageTests
    {
        [Fact]
        public void MessageSavesAndLoadsWithRecipientsThreadDocumentsAndAcknowledgement()
        {
            var database = new TestDatabase();
            var sender = new User { LogonName = "sender" };
            var recipient = new User { LogonName = "recipient" };
            var acknowledgedOn = new DateTime(2026, 7, 1, 9, 30, 0);
            var parent = Graphs.NewMessage(sender, "Inspection booked");
            var message = Graphs.NewMessage(sender, "Inspection moved");
            // MessageType declares no named members, so a number is cast in and is expected back
            // unchanged.
            message.MessageType = (MessageType)2;
            message.MessageText = "Now Friday";
            message.ParentMessage = parent;
            message.ServiceProvider = new ServiceProvider { OrganisationName = "Tile Co" };
            // The recipient user is both the portal acknowledger and the message recipient, so one
            // user row backs both links.
            message.ClientPortalAcknowledgedBy = recipient;
            message.ClientPortalAcknowledgedOnUTC = acknowledgedOn;
            // The opened time is one hour before the acknowledged time, and both are compared
            // exactly on read.
            message.MessageRecipients.Add(new MessageRecipient { User = recipient, OpenedDate = acknowledgedOn.AddHours(-1), AcknowlegedDate = acknowledgedOn });
            message.DocumentReferences.Add(new MessageDocumentReference { Document = Graphs.NewDocument("notice.pdf") });
            database.Save(message);

            using var context = database.NewContext();
            var loaded = context.Set<Message>()
                .Include(m => m.FromUser).Include(m => m.ServiceProvider).Include(m => m.ClientPortalAcknowledgedBy)
                .Include(m => m.ParentMessage).ThenInclude(p => p.ChildMessages)
                .Include(m => m.MessageRecipients).ThenInclude(r => r.User)
                .Include(m => m.DocumentReferences).ThenInclude(d => d.Document)
                .Single(m => m.MessageID == message.MessageID);

            Assert.Equal(("sender", (MessageType)2, "Now Friday", "Tile Co"), (loaded.FromUser.LogonName, loaded.MessageType, loaded.MessageText, loaded.ServiceProvider.OrganisationName));
            Assert.Equal("Inspection booked", loaded.ParentMessage.Subject);
            Assert.Same(loaded, loaded.ParentMessage.ChildMessages.Single());
            var loadedRecipient = loaded.MessageRecipients.Single();
            Assert.Equal(("recipient", acknowledgedOn.AddHours(-1), acknowledgedOn), (loadedRecipient.User.LogonName, loadedRecipient.OpenedDate, loadedRecipient.AcknowlegedDate));
            Assert.Equal("notice.pdf", loaded.DocumentReferences.Single().Document.DocumentPath);
            Assert.Equal(("recipient", acknowledgedOn), (loaded.ClientPortalAcknowledgedBy.LogonName, loaded.ClientPortalAcknowledgedOnUTC));
        }
    }
}
