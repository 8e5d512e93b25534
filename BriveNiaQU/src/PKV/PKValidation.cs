using System;

namespace BriveNia.QU.PKV
{
    /// <summary>
    /// Result of CheckKey.
    /// </summary>
    public enum KeyValidity
    {
        Good, 
        Invalid,
        Blacklisted,
        Phony
    }

    /// <summary>
    /// A key has 30 characters once dashes are removed: a 6-character seed at 0-5, key bytes at 6-8
    /// and 9-11, and a 6-character checksum at 24-29 covering characters 0-23.
    /// </summary>
    public static class PKValidation
    {
        #region Key Validation
        /// <summary>
        /// Performs checksum validation on a key.
        /// </summary>
        /// <param name="Key">Key to verify.</param>
        /// <param name="ByteCyphers">Array of byte cypher codes used to encrypt key. May be provided in any order.</param>
        /// <returns>The validity of the key.</returns>
        public static KeyValidity CheckKey(string Key, ushort[,] ByteCyphers)
        { 
            // Make sure the license key has a valid checksum.
            if (!CheckKeyChecksum(Key)) { return KeyValidity.Invalid; } 

            // Convert the key to a form we can work with.
            string usableKey = Key.Replace("-", "").ToUpper();

            uint Seed = 0;

            // Extract the seed from the key.
            try
            {
                // The length is already known to be 30 here; any conversion failure counts as
                // Phony.
                Seed = stringToSeed(usableKey.Substring(0, 6));
            }
            catch (Exception) { return KeyValidity.Phony; }

            // Extract the first key byte from the key.
            string byte1 = usableKey.Substring(6, 3);

            // Generate a hash value that we'll use to compare the key's first key byte.
            ushort CypherCode = GetKeyByte(Seed, ByteCyphers[0, 0], ByteCyphers[0, 1], ByteCyphers[0, 2]);

            // See if the key's first key byte match the first decoy byte that we generated.
            if (byte1 != ushortToString(CypherCode))
            {
                return KeyValidity.Phony;
            }

            // Extract the second key byte from the key.
            string byte2 = usableKey.Substring(9, 3);

            // Generate a hash value that we'll use to compare the key's second key byte.
            CypherCode = GetKeyByte(Seed, ByteCyphers[1, 0], ByteCyphers[1, 1], ByteCyphers[1, 2]);

            // See if the key's second key byte match the second decoy byte that we generated.
            if (byte2 != ushortToString(CypherCode))
            {
                return KeyValidity.Phony;
            }

                return KeyValidity.Good;
        }

        /// <summary>
        /// Compares a string's hash value to its embedded checksum to determine if it has been tampered with.
        /// </summary>
        /// <param name="Key">The string to verify.</param>
        /// <returns>True if the key's hash is valid and untampered; otherwise, returns false.</returns>
        public static bool CheckKeyChecksum(string Key)
        {
            // Convert the key to a form we can work with.
            string usableKey = Key.Replace("-", "").ToUpper();

            // Checksums are characters 24-29, the verifier is characters 0-23
            if (usableKey.Length != 30) { return false; }

            // Extract the checksum from the license key.
            string Checksum = usableKey.Substring(24);

            // Extract the data that will be verified from the license key.
            usableKey = usableKey.Substring(0, 24);

            // Return true if the key's checksum is valid; otherwise return false.
            return (Checksum == GetChecksum(usableKey));
        }
        #endregion

        #region Key Generation
        /// <summary>
        /// Generates a licence key checksum.
        /// </summary>
        /// <param name="Input">Data to generate a checksum for</param>
        public static string GetChecksum(string Input)
        {
            // Two running sums, each brought back to 0x7FFF or below by subtracting 0x7FFF. For
            // input "A" (65): Y becomes 0x7620, and X becomes 0x9E8E, which is then reduced to
            // 0x1E8F.
            uint X = 0x286E;
            uint Y = 0x75DF;

            // Empty input returns the encoding of the starting values.
            if (Input.Length > 0)
            {
                for (int i = 0; i < Input.Length; i++)
                {
                    Y += ((byte)Input[i]);
                    if (Y > 0x7FFF) { Y = Y - 0x7FFF; }
                    X += Y;
                    if (X > 0x7FFF) { X = X - 0x7FFF; }
                }
            }

            // uintToString keeps 15 bits of each half, so the checksum is always 6 characters.
            return uintToString((X << 16) + Y);
        }

        /// <summary>
        /// Generate a key decoy byte.
        /// </summary>
        /// <param name="Seed">Seed to generate decoy byte with.</param>
        /// <param name="a">Byte cypher code #1.</param>
        /// <param name="b">Byte cypher code #2.</param>
        /// <param name="c">Byte cypher code #3.</param>
        /// <returns>Returns a ushort representing the key decoy byte.</returns>
        public static ushort GetKeyByte(uint Seed, ushort a, ushort b, ushort c)
        {
            // Constrain a to between 0 and 24.
            a %= 25;

            // Constrain b to between 0 and 2.
            b %= 3;

            // Create a long to store the result in.
            long Result = 0;

            // Generate the key byte by shifting the seed right by "a" bits,
            // ANDing the result with 0x7FFF, then XORing that value with
            // the value got by combining byte cyphers "b" and "c" by
            // whatever method produces the greatest level of entropy.

            if (a % 2 == 0) { Result = ((Seed >> a) & 32767) ^ ((Seed >> b) | c); }
            else { Result = ((Seed >> a) & 32767) ^ ((Seed >> b) & c); }

            // Ensure that the key decoy byte is only 15 bits.
            Result &= 0x7FFFL;

            // Return the key decoy byte.
            return ((ushort)(Result));
        }
        #endregion

        #region Conversion
        /// <summary>
        /// Inverse of ushortToChar: maps one key character back to a 5-bit value.
        /// </summary>
        public static ushort charToUShort(char Input)
        {
            int i = Convert.ToInt32(Input);
            return ((i >= 50 && i <= 57) ? ((ushort)(i - 50)) : (i == 88) ? ((ushort)16) : (i == 90) ? ((ushort)22) : ((ushort)(i - 57)));
        }

        /// <summary>
        /// Returns a string containing the text representation of a seed.
        /// </summary>
        /// <param name="Seed">Seed to encode.</param>
        public static string seedToString(uint Seed)
        {
            // The seed can not exceed 0x7FFFFFFF (Base 32: ZZZZZZ) in value!
            if ((Seed & 0x7FFFFFFF) != Seed) { throw new ArgumentException("Seed can not be greater than 1,073,741,823."); }

            // Convert the integer to a string.
            string seedString = ushortToString(((ushort)(Seed >> 15)));
            seedString += ushortToString((ushort)(Seed & 0x7FFF));

            // Return the final string.
            return seedString;
        }

        /// <summary>
        /// Converts a string to a seed.
        /// </summary>
        /// <param name="Input">6 character string to convert.</param>
        public static uint stringToSeed(string Input)
        {
            // Sanity check input length.
            if (Input.Length != 6) { throw new ArgumentException("String must contain exactly 6 characters."); }

            // Convert the halves of the key to integers.
            ushort IntLeft = stringToUShort(Input.Substring(0, 3));
            // Each 3-character group carries 15 bits, so the left half is shifted by 15.
            ushort IntRight = stringToUShort(Input.Substring(3));

            // Merge the two integers into a seed.
            return ((uint)(IntLeft << 15) | IntRight);
        }

        /// <summary>
        /// Converts a string to an unsigned word.
        /// </summary>
        /// <param name="Input">String to convert.</param>
        /// <returns>Converted value.</returns>
        public static ushort stringToUShort(string Input)
        {
            // Sanity check input length.
            if (Input.Length != 3) { throw new ArgumentException("String must contain exactly 3 characters."); }

            int Result = 0;

            // Convert the integer's characters.
            for (int i = 0; i < 3; i++)
            {
                // Input[2] supplies the lowest 5 bits; three characters fill 15 bits.
                Result |= (charToUShort(Input[2 - i]) << (i * 5));
            }

            return ((ushort)(Result));
        }

        /// <summary>
        /// Converts a string to an unsigned integer.
        /// </summary>
        /// <param name="Input">String to convert.</param>
        /// <returns>Converted value.</returns>
        public static uint stringToUInt(string Input)
        {
            // Sanity check input length.
            if (Input.Length != 6) { throw new ArgumentException("String must contain exactly 6 characters."); }

            // Convert the halves of the key to integers.
            ushort IntLeft = stringToUShort(Input.Substring(0, 3));
            // This shifts by 16, unlike the 15 used by stringToSeed, to match the layout written
            // by uintToString.
            ushort IntRight = stringToUShort(Input.Substring(3));

            // Merge the two integers into a seed.
            return ((uint)(IntLeft << 16) | IntRight);
        }

        public static char ushortToChar(ushort Input, int charInx)
        {
            int shiftBy = charInx * 5;
            // Takes 5-bit group charInx, where 0 is the lowest group.
            ushort data = ((ushort)((Input >> shiftBy) & 31));
            return ((data <= 7) ? ((char)(50 + data)) : (data == 16) ? ('X') : (data == 22) ? ('Z') : ((char)(57 + data)));
        }

        public static string uintToString(uint Input)
        {
            return ushortToString((ushort)(Input >> 16)) + ushortToString((ushort)(Input & 32767));
        }

        /// <summary>
        /// Converts a number to a string.
        /// </summary>
        /// <param name="Input">Number to convert.</param>
        public static string ushortToString(ushort Input)
        {
            // The highest group comes first, so stringToUShort, which reads Input[2] as the lowest
            // group, reverses it.
            return ushortToChar(Input, 2).ToString() + ushortToChar(Input, 1).ToString() + ushortToChar(Input, 0).ToString();
        }
        #endregion
    }
}
