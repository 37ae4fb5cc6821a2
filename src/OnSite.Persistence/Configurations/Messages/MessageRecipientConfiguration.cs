/*
 * Maps message recipients to the MessageAlertRecipient table, one row per message and user pair,
 * and that pair is the key. Each row holds OpenedDate and AcknowlegedDate. It links to a message,
 * which lists its recipients, and to a user that has no collection back.
 */
using FenvoRix.OnSite.Domain.Messages;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Messages
{
    public class MessageRecipientConfiguration : IEntityTypeConfiguration<MessageRecipient>
    {
        #region Public Methods

        public void Configure(EntityTypeBuilder<MessageRecipient> builder)
        {
            builder.ToTable("MessageAlertRecipient");

            builder.HasKey(r => new { r.MessageID, r.UserID });
            builder.Property(x => x.MessageID);
            // UserID is stored in the RecipientID column and AcknowlegedDate in the
            // AcknowledgeDate column, so the model names differ from the column names.
            builder.Property(x => x.UserID).HasColumnName("RecipientID");
            builder.Property(x => x.OpenedDate);
            builder.Property(x => x.AcknowlegedDate).HasColumnName("AcknowledgeDate");

            builder.HasOne(x => x.Message)
                .WithMany(x => x.MessageRecipients)
                .HasForeignKey(x => x.MessageID);

            builder.HasOne(x => x.User)
                .WithMany()
                .HasForeignKey(x => x.UserID);
        } 

        #endregion
    }
}
