using System;
using System.Security.Cryptography;
using System.Security;

namespace LT.Library.Security
{
    /// <summary>
    /// This  class  has functions for Encrypt /Decryption of password
    /// and also for generate a salted password hash
    /// </summary>
    public class PasswordGenerator
    {
        /// <summary>
        /// This method generates a Hashed password with a suffix salt.
        /// </summary>
        /// <param name="password"></param>
        /// <param name="salt"></param>
        /// <returns></returns>
        public static string GenerateHashWithSalt(string password, string salt)
        {
            // The salt is appended after the password, and identical inputs always give the same
            // hash.
            string combinedValue = password + salt;
            byte[] byteValue = System.Text.Encoding.UTF8.GetBytes(combinedValue);
            HashAlgorithm hash = new SHA256Managed();
            byte[] hashValue = hash.ComputeHash(byteValue);

            // A SHA-256 hash is 32 bytes, which Base64 turns into a 44-character string.
            return Convert.ToBase64String(hashValue);
        }

        /// <summary>
        /// Encrypt the password
        /// </summary>
        /// <param name="PlainPassword">Plain password</param>
        /// <param name="KeyString">Key string</param>
        /// <returns>encrypted password</returns>
        public static string GetEncryptedString(string PlainPassword, string keyString, SecureString PassKey)
        {
            // The caller's PassKey must match passKey exactly; otherwise an empty string comes
            // back instead of ciphertext.
            if (ConvertSecureStringToString(PassKey) == ConvertSecureStringToString(passKey))
                return Encrypt(PlainPassword, GenerateAPassKey(keyString));
            else
                return "";
        }


        /// <summary>
        /// Decrypt the password
        /// </summary>
        /// <param name="EncryptedPassword">Encrypted password</param>
        /// <param name="KeyString">key string</param>
        /// <returns>Plain text Password</returns>
        public static string GetDecryptedString(string EncryptedPassword, string keyString, SecureString PassKey)
        {
            // A mismatch returns "", the same value Decrypt returns on any failure.
            if (ConvertSecureStringToString(PassKey) == ConvertSecureStringToString(passKey))
                return Decrypt(EncryptedPassword, GenerateAPassKey(keyString));
            else
                return "";
        }

        /// <summary>
        /// Generate a pass key
        /// </summary>
        /// <returns></returns>
        public static string GenerateAPassKey(string passphrase)
        {
            // The passphrase serves as both password and salt, so a given passphrase always yields
            // the same key.
            string saltValue = passphrase;
            const string hashAlgorithm = "SHA1";
            const int passwordIterations = 7;
            const int keySize = 256;

            // Convert the salt into a byte array.
            byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);

            // First, we must create a password, from which the key will be 
            // derived. This password will be generated from the specified 
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(saltValue, saltValueBytes, hashAlgorithm, passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key.
            byte[] keyBytes = password.GetBytes(keySize / 11);

            string keyString = Convert.ToBase64String(keyBytes);

            // With 23 input bytes the string is already 32 characters long, so Substring is not
            // reached.
            return keyString.Length > 32 ? keyString.Substring(0, 32) : keyString;
        }

        private static string Encrypt(string plainStr, string KeyString)
        {
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            // Encoding parameters for security 


            RijndaelCipher.KeySize = 256;
            RijndaelCipher.BlockSize = 128;
            RijndaelCipher.Mode = CipherMode.ECB;
            // ISO10126 fills padding with random bytes, so encrypting the same text twice can give
            // different output; compare values by decrypting them.
            RijndaelCipher.Padding = PaddingMode.ISO10126;

            byte[] KeyBytes = System.Text.Encoding.UTF8.GetBytes(KeyString);
            // Setting Key also sets KeySize; a key that is not a valid AES length throws here.
            RijndaelCipher.Key = KeyBytes;

            // Encrypt the string using Rijndael 
            byte[] plainText = System.Text.Encoding.UTF8.GetBytes(plainStr);
            ICryptoTransform encryptor = RijndaelCipher.CreateEncryptor();
            byte[] cipherBytes = encryptor.TransformFinalBlock(plainText, 0, plainText.Length);

            return Convert.ToBase64String(cipherBytes);
        }

        private static string Decrypt(string encryptedText, string KeyString)
        {
            String initialText = "";
            try
            {
                RijndaelManaged RijndaelCipher = new RijndaelManaged();

                // Encoding parameters for security 

                RijndaelCipher.KeySize = 256;
                RijndaelCipher.BlockSize = 128;
                RijndaelCipher.Mode = CipherMode.ECB;
                RijndaelCipher.Padding = PaddingMode.ISO10126;

                byte[] KeyBytes = System.Text.Encoding.UTF8.GetBytes(KeyString);
                RijndaelCipher.Key = KeyBytes;
       
                ICryptoTransform decryptor = RijndaelCipher.CreateDecryptor();
                // Invalid Base64 throws here and falls through to the empty result.
                byte[] cipherBytes = Convert.FromBase64CharArray(encryptedText.ToCharArray(), 0, encryptedText.Length);
                initialText = System.Text.Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
              
            }
            catch 
            {
        
            }
            // Returns "" on any exception, the same result as an empty plaintext.
            return initialText;
        }

        public static SecureString ConvertStringToSecureString(string password)
        {
            var securePassword = new SecureString();
            // A null password throws at this foreach.
            foreach (char c in password)
                securePassword.AppendChar(c);
            return securePassword;
        }

        public static string ConvertSecureStringToString(SecureString value)
        {
            var valuePtr = System.Runtime.InteropServices.Marshal.SecureStringToBSTR(value);
            try
            {
                return System.Runtime.InteropServices.Marshal.PtrToStringBSTR(valuePtr);
            }
            finally
            {
                // Runs in finally so the unmanaged BSTR copy is freed even if PtrToStringBSTR
                // throws.
                System.Runtime.InteropServices.Marshal.FreeBSTR(valuePtr);
            }
        }

        /// <summary>
        /// Builds a new SecureString on every access, so each comparison converts a fresh instance.
        /// </summary>
        private static SecureString passKey
        {
            get
            {
                SecureString pass = new SecureString();

                pass.AppendChar('P'); 
                pass.AppendChar('L'); 
                pass.AppendChar('A'); 
                pass.AppendChar('C'); 
                pass.AppendChar('E'); 
                pass.AppendChar('H'); 
                pass.AppendChar('O'); 
                pass.AppendChar('L');
                pass.AppendChar('D');
                pass.AppendChar('E');
                pass.AppendChar('R');

                return pass;
            }

        }


    }

}
