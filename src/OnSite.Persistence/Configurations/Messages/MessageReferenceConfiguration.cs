/*
 * Shared base for message reference mappings that maps MessageID. The derived configurations call
 * this virtual Configure first, then add their own table, key and links.
 */
using FenvoRix.OnSite.Domain.Messages;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace ObteFen.OnSite.Persistence.Configurations.Messages
{
    public abstract class MessageReferenceConfiguration<TMessageReference> : IEntityTypeConfiguration<TMessageReference>
        where TMessageReference : MessageReference
    {
        public virtual void Configure(EntityTypeBuilder<TMessageReference> builder)
        {
            builder.Property(mr => mr.MessageID);
        }

    }
}
