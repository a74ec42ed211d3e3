/*
 * Maps DetPrestamo with a three-part composite key and a reference to its EncPrestamo, leaving
 * that foreign key to conventions.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    internal class DetPrestamoConfiguration : IEntityTypeConfiguration<DetPrestamo>
    {
        public void Configure(EntityTypeBuilder<DetPrestamo> builder)
        {
            // A row is unique only for the combination of IdCuota, IdPrestamo and Letra.
            builder.HasKey(e => new { e.IdCuota, e.IdPrestamo, e.Letra });

            builder.HasOne<EncPrestamo>(e => e.EncPrestamo);
        }
    }
}
