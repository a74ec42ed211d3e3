using Xunit;

namespace Ralnebex.Core.Tests;

public class SecurityTests
{
    [Fact]
    public void EncryptsAndDecryptsWithAes()
    {
        var cipher = "clave secreta 123".Encriptar();
        Assert.NotEqual("clave secreta 123", cipher);
        Assert.Equal(cipher, "clave secreta 123".Encriptar());
        Assert.Equal("clave secreta 123", cipher.Desencriptar());
        Assert.Equal(16, Convert.FromBase64String("".Encriptar()).Length);
        Assert.Throws<FormatException>(() => "not base64!".Desencriptar());
    }
}
