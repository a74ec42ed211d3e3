/*
 * String extension methods for AES in CBC mode with PKCS7 padding: Encriptar turns UTF-8 text into
 * Base64 ciphertext, and Desencriptar reverses it. Both use the same fixed IV and a key read from
 * RALNEBEX_AES_KEY on each call, falling back to the constant.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Security.Cryptography;
using System.Text;
namespace Ralnebex.Core;

public static class Security
{

    // the encryption key. This should be a 32 byte string; RALNEBEX_AES_KEY, when set, takes its place
    private const string KEY = "KEY_PLACEHOLDER_32_CHARACTERS___";
    /// <summary>
    /// Read on every call, so a changed variable applies from the next call. The key must be 16, 24
    /// or 32 ASCII characters, otherwise assigning cipher.Key throws.
    /// </summary>
    private static string Key => Environment.GetEnvironmentVariable("RALNEBEX_AES_KEY") ?? KEY;
    // the encryption IV. This should be 16 bytes
    private const string IV = "IV_PLACEHOLDER16";

    public static string Desencriptar(this string value)
    {
        try
        {
            // Throws FormatException for text that is not Base64. A wrong key or damaged data
            // usually fails with CryptographicException at TransformFinalBlock.
            byte[] cipherTextBytes = Convert.FromBase64String(value);
            using AesCryptoServiceProvider cipher = new AesCryptoServiceProvider();
            cipher.BlockSize = 128;
            cipher.KeySize = 256;
            cipher.Key = ASCIIEncoding.ASCII.GetBytes(Key);
            cipher.IV = ASCIIEncoding.ASCII.GetBytes(IV);
            cipher.Padding = PaddingMode.PKCS7;
            cipher.Mode = CipherMode.CBC;


            using ICryptoTransform cryptoTransform = cipher.CreateDecryptor(cipher.Key, cipher.IV);
            var result = cryptoTransform.TransformFinalBlock(cipherTextBytes, 0, cipherTextBytes.Length);

            return Encoding.UTF8.GetString(result);

        }
        catch (Exception)
        {
            throw;
        }
    }
    public static string Encriptar(this string value)
    {
        try
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(value);
            using AesCryptoServiceProvider cipher = new AesCryptoServiceProvider();
            cipher.BlockSize = 128;
            cipher.KeySize = 256;
            cipher.Key = ASCIIEncoding.ASCII.GetBytes(Key);
            cipher.IV = ASCIIEncoding.ASCII.GetBytes(IV);
            cipher.Padding = PaddingMode.PKCS7;
            cipher.Mode = CipherMode.CBC;
            using ICryptoTransform cryptoTransform = cipher.CreateEncryptor(cipher.Key, cipher.IV);

            // PKCS7 always adds 1 to 16 bytes, so 3 input bytes give 16 cipher bytes (24 Base64
            // characters) and 16 input bytes give 32 (44 characters).
            byte[] cipherTextBytes = cryptoTransform.TransformFinalBlock(plainTextBytes, 0, plainTextBytes.Length);

            return Convert.ToBase64String(cipherTextBytes);

        }
        catch (Exception)
        {

            throw;
        }

    }


}
