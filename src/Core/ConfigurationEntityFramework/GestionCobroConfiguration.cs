/*
 * Maps GestionCobro, keyed by IdGestion, to a loan and to one of its instalments through composite
 * foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    internal class GestionCobroConfiguration : IEntityTypeConfiguration<GestionCobro>
    {
        public void Configure(EntityTypeBuilder<GestionCobro> builder)
        {
            builder.HasKey(e => e.IdGestion);

            // WithMany() with no argument sets no inverse collection on the EncPrestamo side.
            builder.HasOne<EncPrestamo>(ec => ec.EncPrestamo)
                .WithMany()
                .HasForeignKey(ec => new { ec.IdPrestamo, ec.Letra });
            // EF pairs foreign key columns by position, so this order must match DetPrestamo's
            // key: IdCuota, IdPrestamo, Letra.
            builder.HasOne<DetPrestamo>(e => e.DetPrestamo)
                .WithMany()
                .HasForeignKey(e => new{e.IdCuota,e.IdPrestamo,e.Letra});

          
        }
    }
}
