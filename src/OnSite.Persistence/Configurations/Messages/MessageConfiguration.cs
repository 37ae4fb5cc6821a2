/*
 * Maps the Message entity to a table named after the type, keyed by MessageID. It sets column
 * rules for the subject, required fields and flag defaults, and links each message to its sender
 * user, a service provider, an optional parent message and an optional acknowledging user. EF Core
 * calls Configure once while it builds the model.
 */
using FenvoRix.OnSite.Domain.Messages;
using FenvoRix.OnSite.Domain.Messages.Enumerations;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Data;

namespace ObteFen.OnSite.Persistence.Configurations.Messages
{
    public class MessageConfiguration : IEntityTypeConfiguration<Message>
    {

        public void Configure(EntityTypeBuilder<Message> builder)
        {
            builder.ToTable(nameof(Message));

            builder.HasKey(e => e.MessageID);
            builder.Property(x => x.MessageID);
            // The subject is stored as a varchar of at most 100 characters;
            // SqlDbType.VarChar.ToString() yields "VarChar" as the column type name.
            builder
                .Property(e => e.Subject)
                .HasMaxLength(100)
                .HasColumnType(SqlDbType.VarChar.ToString());

            builder
                .Property(e => e.MessageType)
                .IsRequired();


            builder
                .Property(e => e.MessageText);

            builder
                .Property(e => e.FromUserId)
                .IsRequired();


            builder.Property(e => e.CreatedOnUTC)
                .IsRequired();

            // The false default is declared on the database column, so inserts that omit the
            // column get false there.
            builder
                .Property(e => e.NotifyEveryone)
                .HasDefaultValue(false).IsRequired();

            builder
                .Property(e => e.ParentMessageID);


            builder
                .Property(e => e.PersistentAlert)
                .HasDefaultValue(false).IsRequired();

            builder.Property(e => e.ClientPortalFromName);
            builder.Property(e => e.ClientPortalFromEmail);
             

            builder
                .HasOne(e => e.FromUser)
                .WithMany()
                .HasForeignKey(x=>x.FromUserId);

            // No foreign key property is named here, so EF Core picks the key for the service
            // provider link by convention.
            builder
                 .HasOne(x => x.ServiceProvider)
                 .WithMany();


            // This is a self-reference: a message may point to a parent, and ChildMessages is the
            // inverse collection on that parent.
            builder
                .HasOne(x => x.ParentMessage)
                .WithMany(y => y.ChildMessages)
                .HasForeignKey(z => z.ParentMessageID);

            builder.Property(x => x.ClientPortalAcknowledgedOnUTC);
            builder.Property(x => x.ClientPortalAcknowledgedByID);
            // IsRequired(false) makes this link optional, so the acknowledging-user ID may stay
            // null until a portal acknowledgement is stored.
            builder
                .HasOne(x => x.ClientPortalAcknowledgedBy)
                .WithMany()
                .HasForeignKey(x => x.ClientPortalAcknowledgedByID)
                .IsRequired(false);
        }
    }
}
