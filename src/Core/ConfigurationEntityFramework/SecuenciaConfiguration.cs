/*
 * Registers Secuencia as keyless, so it can only be read from queries, never tracked or saved.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    internal class SecuenciaConfiguration : IEntityTypeConfiguration<Secuencia>
    {
        public void Configure(EntityTypeBuilder<Secuencia> builder)
        {
            builder.HasNoKey();
        }
    }
}
