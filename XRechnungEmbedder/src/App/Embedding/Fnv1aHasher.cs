/*
 * Computes a 32-bit FNV-1a hash over a string's UTF-16 chars.
 */
namespace App.Embedding
{
    /// <summary>
    /// FNV-1a hash implementation for string to hash code conversion.
    /// </summary>
    internal sealed class Fnv1aHasher
    {
        internal static uint ComputeHash(string text)
        {
            const uint c_offsetBasis = 2166136261;
            const uint c_prime = 16777619;

            uint hash = 0;
            // Null gives 0, while an empty string gives the offset basis, because the loop never
            // runs.
            if (text != null)
            {
                hash = c_offsetBasis;
                for (int i = 0; i < text.Length; i++)
                {
                    // Each full 16-bit char is XORed in and then multiplied, wrapping modulo 2^32
                    // in the default unchecked context.
                    hash = (text[i] ^ hash) * c_prime;
                }
            }

            return hash;
        }
    }
}
