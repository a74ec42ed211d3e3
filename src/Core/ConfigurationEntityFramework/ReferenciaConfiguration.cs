/*
 * Declares IdReferencia as the key of Referencia, because that name fits neither EF Core key
 * convention, Id or ReferenciaId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework;

public class ReferenciaConfiguration : IEntityTypeConfiguration<Referencia>
{
    public void Configure(EntityTypeBuilder<Referencia> builder)
    {
        builder.HasKey(e => e.IdReferencia);
    }
}
