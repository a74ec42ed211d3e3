/*
 * Maps SecuenciaTable with Descripcion as its primary key, so each description text can appear
 * only once.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    internal class SecuenciaTableConfiguration : IEntityTypeConfiguration<SecuenciaTable>
    {
        public void Configure(EntityTypeBuilder<SecuenciaTable> builder)
        {
            builder.HasKey(e => e.Descripcion);
        }
    }
}
