/*
 * Maps DatoLegal to the table datos_legal in schema prestamo. Every column gets an explicit
 * snake_case name, and the text fields are required varchar columns with fixed maximum lengths.
 * The key is generated by the database, and the two timestamps take database defaults.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    public class DatosLegalConfiguration : IEntityTypeConfiguration<DatoLegal>
    {
        public void Configure(EntityTypeBuilder<DatoLegal> builder)
        {
            builder.ToTable("datos_legal", schema: "prestamo");
            builder.HasKey(x => x.Id);
            // UseIdentityAlwaysColumn is a Npgsql method that makes id a GENERATED ALWAYS
            // identity, so the database supplies the value and an insert cannot set it.
            builder.Property(x => x.Id)
               .HasColumnName("id")
               .UseIdentityAlwaysColumn();

            builder.Property(x => x.NombreCompleto)
                .HasColumnName("nombre_completo")
                .HasColumnType("varchar(255)")
                .IsRequired();

            builder.Property(x => x.Direccion)
                .HasColumnName("direccion")
                .HasColumnType("varchar(500)")
                .IsRequired();

            builder.Property(x => x.Sexo)
                .HasColumnName("sexo")
                .HasColumnType("varchar(20)")
                .IsRequired();

            builder.Property(x => x.EstadoCivil)
                .HasColumnName("estado_civil")
                .HasColumnType("varchar(50)")
                .IsRequired();

            builder.Property(x => x.Cedula)
                .HasColumnName("cedula")
                .HasColumnType("varchar(20)")
                .IsRequired();

            builder.Property(x => x.NoNotario)
                .HasColumnName("no_notario")
                .HasColumnType("varchar(100)")
                .IsRequired();

            builder.Property(x => x.Tipo)
                .HasColumnName("tipo")
                .HasColumnType("varchar(100)")
                .IsRequired();


            // NOW() applies only when EF leaves the column out of the insert, which it does while
            // the property still holds its CLR default.
            builder.Property(x => x.CreatedAt)
                .HasColumnName("created_at")
                .HasDefaultValueSql("NOW()");

            // This default fills updated_at only on insert; nothing in this mapping refreshes it
            // on later updates.
            builder.Property(x => x.UpdatedAt)
                .HasColumnName("updated_at")
                .HasDefaultValueSql("NOW()");

        }

    }
}
