using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    /// <summary>
    /// Despite its name, this configures TipoPrestamo, keyed by Id.
    /// </summary>
    internal class PrestamoConfiguration : IEntityTypeConfiguration<TipoPrestamo>
    {
        public void Configure(EntityTypeBuilder<TipoPrestamo> builder)
        {
            builder.HasKey(e => e.Id);
        }
    }
}
