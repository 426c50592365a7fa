using System;
using System.Security.Cryptography;
using System.Text;

namespace LT.Library.Security
{
    /// <summary>
    /// This class creates a Hashed password for Secrecy
    /// </summary>
    public class Password
    {
        private string _password;
        private int _salt;

        public Password(string strPassword, int nSalt)
        {
            this._password = strPassword;
            this._salt = nSalt;
        }

        public string ComputeSaltedHash()
        {
            // First, encode the password, because SHA uses a byte
            // array for an input, not a string
            ASCIIEncoding encoder = new ASCIIEncoding();
            // ASCII encoding turns any non-ASCII password character into '?'.
            byte[] encodedPassword = encoder.GetBytes(this._password);

            // Create a byte array to hold the password and the SALT value
            // The size is based on the size of an integer, because we 
            // know that the SALT is an integer, to we want six bytes
            // instead of four (since the size is four bytes for an integer)
            byte[] saltyPassword = new byte[6];
            // Byte layout for salt 0x01020304: 03 04 01 02 03 04, appended after the password
            // bytes.
            saltyPassword[0] = (byte)(this._salt >> 8);
            saltyPassword[1] = (byte)(this._salt);
            saltyPassword[2] = (byte)(this._salt >> 24);
            saltyPassword[3] = (byte)(this._salt >> 16);
            saltyPassword[4] = (byte)(this._salt >> 8);
            saltyPassword[5] = (byte)(this._salt);

            // Copy the contents of the source arrays into the new,
            // larger array to make the salt combined with the 
            // password
            byte[] totalPassword = new byte[encodedPassword.Length + saltyPassword.Length];
            Array.Copy(encodedPassword, 0, totalPassword, 0, encodedPassword.Length);
            Array.Copy(saltyPassword, 0, totalPassword, encodedPassword.Length, saltyPassword.Length);

            // Now get the hashed version, convert it back to
            // a string (not strictly necessary, but depending on
            // how you want the password stored, it may need to
            // be a string instead of a byte array.
            SHA1 sha1 = SHA1.Create();
            byte[] cryptedPassword = sha1.ComputeHash(totalPassword);
            // The hash bytes are decoded as ASCII, so bytes above 0x7F become '?'; stored values
            // must be produced by this same method to compare equal.
            return encoder.GetString(cryptedPassword);
        }

        // The random salt itself is computed on a random byte array.
        public static int CreateRandomSalt()
        {
            // Create an array to store the bytes of a randomly-generated
            // value
            byte[] randomBytes = new byte[6];

            // RNGCryptoServiceProvider is an implementation of a random
            // number generator
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

            // The array is then filled with a cryptographically strong
            // random sequence of values.
            rng.GetBytes(randomBytes);

            // Now, convert the array to an integer, which we can
            // store easily in the database.
            return (
                ((((int)(randomBytes[0]) << 8) +
                ((int)(randomBytes[1])) +
                ((int)(randomBytes[2]) << 24) +
                ((int)(randomBytes[3]))) << 16) +
                ((int)(randomBytes[4]) << 8) +
                ((int)(randomBytes[5]))
            );
        }
    }
}
