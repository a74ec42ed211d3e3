/*
 * Maps EncPrestamo with the composite key IdPrestamo plus Letra and gives it a collection of
 * DetPrestamo rows. It also links each loan to a Persona, a TipoPrestamo and an Oposicion, and
 * each of those has its own Prestamos collection.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    internal class EncPrestamoConfiguration : IEntityTypeConfiguration<EncPrestamo>
    {
        public void Configure(EntityTypeBuilder<EncPrestamo> builder)
        {
            // GestionCobro and Pago point at this key as the pair IdPrestamo, Letra, in the same
            // order.
            builder.HasKey(e => new { e.IdPrestamo, e.Letra });
            builder.HasMany<DetPrestamo>(e => e.DetPrestamo);

            builder.HasOne<Persona>(e => e.Persona)
                   .WithMany(e => e.Prestamos)
                   .HasForeignKey(e => e.IdPersona);

            builder.HasOne<TipoPrestamo>(e => e.TipoPrestamo)
                   .WithMany(e => e.Prestamos)
                   .HasForeignKey(e => e.IdTipoPrestamo);

            // IsRequired(false) lets IdOposicion be null, so a loan can be saved with no
            // Oposicion.
            builder.HasOne<Oposicion>(e=>e.Oposicion)
                 .WithMany(e => e.Prestamos)
                 .HasForeignKey(e => e.IdOposicion)
                 .IsRequired(false);
        }
    }
}
