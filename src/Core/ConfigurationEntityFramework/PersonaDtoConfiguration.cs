/*
 * Registers PersonaDto as keyless, so EF can read it from queries but never tracks, inserts or
 * updates it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.dto_s;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    public class PersonaDtoConfiguration : IEntityTypeConfiguration<PersonaDto>
    {
        public void Configure(EntityTypeBuilder<PersonaDto> builder)
        {
            builder.HasNoKey();
        }
    }
}
