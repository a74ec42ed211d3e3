/*
 * Entity Framework Core mapping whose only setting is the key; the Id name would also be found by
 * convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    /// <summary>
    /// Configures TipoPrestamo, keyed by Id.
    /// </summary>
    internal class TipoPrestamoConfiguration : IEntityTypeConfiguration<TipoPrestamo>
    {
        public void Configure(EntityTypeBuilder<TipoPrestamo> builder)
        {
            builder.HasKey(e => e.Id);
        }
    }
}
