/*
 * Maps Pago, keyed by IdPago, to a loan through the pair IdPrestamo, Letra and to a TipoPago.
 * Neither link has an inverse collection.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;
namespace Ralnebex.Core.ConfigurationEntityFramework
{
    internal class PagoConfiguration : IEntityTypeConfiguration<Pago>
    {
        public void Configure(EntityTypeBuilder<Pago> builder)
        {
            // The anonymous type has one member, so this is an ordinary single-column key.
            builder.HasKey(e => new { e.IdPago });
            builder.HasOne<EncPrestamo>(ec => ec.EncPrestamo)
                .WithMany()
                .HasForeignKey(ec => new{ ec.IdPrestamo,ec.Letra});

            builder.HasOne<TipoPago>(e => e.TipoPago)
               .WithMany()            
               .HasForeignKey(e => e.IdTipoPago);


        }
    }
}
