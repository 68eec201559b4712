/*
 * Computes a 32-bit FNV-1a hash of a string's UTF-16 chars; null input returns 0, while an empty
 * string returns the offset basis.
 */
namespace UserInterface.Settings {
    internal sealed class HashHelper {
    
        internal static uint ComputeHash(string value) {
            uint hash = default(uint);
            if ((value != null)) {
                hash = 2166136261U;
                int index = 0;
                int length = value.Length;
                while ((index < length)) {
                    // XOR the char in first, then multiply by the FNV prime; uint multiplication
                    // wraps modulo 2^32.
                    hash = ((value[index] ^ hash) * 16777619U);
                    index = (index + 1);
                }
            }
            return hash;
        }
    }
}
