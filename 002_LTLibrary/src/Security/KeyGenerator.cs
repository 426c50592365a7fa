using System;
using System.Security.Cryptography;


namespace LT.Library.Security
{
    public static class KeyGenerator
    {
        

        // Method to Randomly Generate the License Key
        public static string GenerateRandomKey(int KeyLength)
        {

            // 71 characters: lowercase without l, uppercase without I, digits and 11 symbols.
            const string ValidChars = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNOPQRSTUVWXYZ0123456789!@$?_-#=()&";

            // A KeyLength of 0 gives an empty string; a negative one throws OverflowException
            // here.
            char[] ValidCharsArray = new char[KeyLength];
            
            using (RandomNumberGenerator Randomizer = RandomNumberGenerator.Create())
            {
                byte[] randomBytes = new byte[4];

                for (int i = 0; i < KeyLength; i++)
                {
                    Randomizer.GetBytes(randomBytes);
                    // Four random bytes form one UInt32, which is reduced modulo 71 to pick a
                    // character.
                    ValidCharsArray[i] = ValidChars[(int)(BitConverter.ToUInt32(randomBytes, 0) % (uint)ValidChars.Length)];
                }
            }
            return new String(ValidCharsArray);
        }

    }
}
