/*
 * Entity Framework Core mapping that sets IdOcupacion as the Ocupacion key, which convention would
 * not infer.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    public class OcupacionConfiguration : IEntityTypeConfiguration<Ocupacion>
    {
        public void Configure(EntityTypeBuilder<Ocupacion> builder)
        {
            builder.HasKey(e => e.IdOcupacion);


        }
    }
}
