using Microsoft.Extensions.Configuration;
using System;
using System.Security.Cryptography;
using System.Text;
namespace Ralnebex.Core;

public static class Security
{

    // the encryption key. This should be a 32 byte string
    private const string KEY = "KEY_PLACEHOLDER_32_CHARACTERS___";
    // the encryption IV. This should be 16 bytes
    private const string IV = "IV_PLACEHOLDER16";

    public static string Desencriptar(this string value)
    {
        try
        {
            byte[] cipherTextBytes = Convert.FromBase64String(value);
            AesCryptoServiceProvider cipher = new AesCryptoServiceProvider();
            cipher.BlockSize = 128;
            cipher.KeySize = 256;
            cipher.Key = ASCIIEncoding.ASCII.GetBytes(KEY);
            cipher.IV = ASCIIEncoding.ASCII.GetBytes(IV);
            cipher.Padding = PaddingMode.PKCS7;
            cipher.Mode = CipherMode.CBC;


            ICryptoTransform cryptoTransform = cipher.CreateDecryptor(cipher.Key, cipher.IV);
            var result = cryptoTransform.TransformFinalBlock(cipherTextBytes, 0, cipherTextBytes.Length);
            cryptoTransform.Dispose();

            return ASCIIEncoding.ASCII.GetString(result);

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
            byte[] plainTextBytes = ASCIIEncoding.ASCII.GetBytes(value);
            AesCryptoServiceProvider cipher = new AesCryptoServiceProvider();
            cipher.BlockSize = 128;
            cipher.KeySize = 256;
            cipher.Key = ASCIIEncoding.ASCII.GetBytes(KEY);
            cipher.IV = ASCIIEncoding.ASCII.GetBytes(IV);
            cipher.Padding = PaddingMode.PKCS7;
            cipher.Mode = CipherMode.CBC;
            ICryptoTransform cryptoTransform = cipher.CreateEncryptor(cipher.Key, cipher.IV);

            byte[] cipherTextBytes = cryptoTransform.TransformFinalBlock(plainTextBytes, 0, plainTextBytes.Length);
            cryptoTransform.Dispose();

            return Convert.ToBase64String(cipherTextBytes);

        }
        catch (Exception)
        {

            throw;
        }

    }


}
