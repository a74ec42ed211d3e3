/*
 * Maps Usuario with CodUsuario as its primary key, a name that EF conventions would not choose.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities.Usuario;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    public class UsuarioConfiguration : IEntityTypeConfiguration<Usuario>
    {
        public void Configure(EntityTypeBuilder<Usuario> builder)
        {
            builder.HasKey(e => e.CodUsuario);

        }
    }
}
