/*
 * Entity Framework Core mapping that sets IdCuenta as the CuentaBanco key, a name convention would
 * not infer.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ralnebex.Core.Entities;

namespace Ralnebex.Core.ConfigurationEntityFramework
{
    public class PCuentaBancoConfiguration : IEntityTypeConfiguration<CuentaBanco>
    {
        public void Configure(EntityTypeBuilder<CuentaBanco> builder)
        {
            builder.HasKey(e => e.IdCuenta);
        }
    }
}
