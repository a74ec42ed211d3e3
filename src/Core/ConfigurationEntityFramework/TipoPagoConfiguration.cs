/*
 * Entity Framework Core mapping that sets IdTipoPago as the TipoPago key, which convention would
 * not infer.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    internal class TipoPagoConfiguration : IEntityTypeConfiguration<TipoPago>
    {
        public void Configure(EntityTypeBuilder<TipoPago> builder)
        {
            builder.HasKey(e => e.IdTipoPago);
        }
    }
}
