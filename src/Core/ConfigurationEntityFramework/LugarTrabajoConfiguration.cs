/*
 * Entity Framework Core mapping that sets IdLugar as the LugarTrabajo key, a name the Id
 * convention would not find.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    public class LugarTrabajoConfiguration : IEntityTypeConfiguration<LugarTrabajo>
    {
        public void Configure(EntityTypeBuilder<LugarTrabajo> builder)
        {
            builder.HasKey(e => e.IdLugar);

        }
    }
}
