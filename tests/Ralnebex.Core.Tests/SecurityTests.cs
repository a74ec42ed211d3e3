/*
 * Tests the Encriptar and Desencriptar string extensions. Encryption is deterministic, an empty
 * input still yields one 16-byte block, input that is not Base64 raises FormatException, and
 * accented text survives the round trip. When RALNEBEX_AES_KEY is set, it replaces the default
 * key.
 */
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
        Assert.Equal("Peña Núñez", "Peña Núñez".Encriptar().Desencriptar());
    }

    [Fact]
    public void KeyComesFromTheSettingWhenSet()
    {
        var withDefault = "clave secreta 123".Encriptar();
        Environment.SetEnvironmentVariable("RALNEBEX_AES_KEY", "otra clave de treinta y dos byte");
        try
        {
            var cipher = "clave secreta 123".Encriptar();
            Assert.NotEqual(withDefault, cipher);
            Assert.Equal("clave secreta 123", cipher.Desencriptar());
        }
        finally
        {
            // Cleared in finally, so the tests that follow use the default key again.
            Environment.SetEnvironmentVariable("RALNEBEX_AES_KEY", null);
        }
    }
}
