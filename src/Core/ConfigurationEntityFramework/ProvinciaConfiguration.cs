/*
 * Declares IdProvincia as the key of Provincia, because that name fits neither EF Core key
 * convention, Id or ProvinciaId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework;

public class ProvinciaConfiguration : IEntityTypeConfiguration<Provincia>
{
    public void Configure(EntityTypeBuilder<Provincia> builder)
    {
        builder.HasKey(e => e.IdProvincia);
    }
}
