/*
 * Maps the Persona entity for Entity Framework Core. It sets the key, then wires one collection of
 * bank accounts and four references to lookup entities. Each relationship names its foreign-key
 * property explicitly.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework;

public class PersonaConfiguration : IEntityTypeConfiguration<Persona>
{
    public void Configure(EntityTypeBuilder<Persona> builder)
    {
        builder.HasKey(e => e.Idpersona);

         // Each CuentaBanco row links back to its owner through IdPersona, and its Persona
         // navigation is the other end of this collection.
         builder.HasMany(e => e.CuentaBancos)
            .WithOne(e => e.Persona)
            .HasForeignKey(e => e.IdPersona);
         
         // The key is the scalar LugarTrabajo property, while PLugarTrabajo holds the loaded
         // entity. Naming the key keeps EF from creating a shadow key from the navigation name.
         builder.HasOne(e => e.PLugarTrabajo)       // Navegación individual
             .WithMany(t => t.Personas)     // Colección en LugarTrabajo
             .HasForeignKey(e => e.LugarTrabajo);
        
          builder.HasOne(e => e.POcupacion)       // Navegación individual
             .WithMany(t => t.Personas)     // Colección en Ocupacion
             .HasForeignKey(e => e.Ocupacion);
        
           builder.HasOne(e => e.PProvincia)       // Navegación individual
             .WithMany(t => t.Personas)     // Colección en Provincia
             .HasForeignKey(e => e.Provincia);
           
           // The navigation name and the key name differ completely here: ReferidoPor is the key
           // that points to Referencia.
           builder.HasOne(e => e.Referencia)       // Navegación individual
             .WithMany(t => t.Personas)     // Colección en Referencia
             .HasForeignKey(e => e.ReferidoPor);
        
    }
}
