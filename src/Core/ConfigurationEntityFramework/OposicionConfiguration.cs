/*
 * Maps Oposicion, keyed by Id, to a Persona, an Entidad and a TipoNotificacion through single
 * foreign keys. Each of these has a collection of its Oposicion rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    public class OposicionConfiguration : IEntityTypeConfiguration<Oposicion>
        {
            public void Configure(EntityTypeBuilder<Oposicion> builder)
            {
                builder.HasKey(e => e.Id);

            // None of these links is marked optional, so whether each is required follows the
            // nullability of its key property.
            builder.HasOne<Persona>(e => e.Persona)
         .WithMany(e => e.Oposiciones)
         .HasForeignKey(e => e.IdPersona);


            builder.HasOne<Entidad>(e => e.Entidad)
       .WithMany(e => e.Opocisiones)
       .HasForeignKey(e => e.Identidad);

            builder.HasOne<TipoNotificacion>(e => e.TipoNotificacion)
.WithMany(e => e.Oposiciones)
.HasForeignKey(e => e.IdTipoNotificacion);
            
            }

        }
}
