/*
 * Hashes a string into a uint by XOR-ing each visited character into the running value and then
 * multiplying. Null gives 0, and an empty string gives the seed.
 */
namespace App.Config {
    internal sealed class Fnv1aHasher {
        // Methods
        internal static uint ComputeHash(string text) {
            uint hash = 0;
            if (text != null) {
                hash = (uint)DefaultValues.ReadInt32(7756);
                for (int i = DefaultValues.ReadInt32(7760); i < text.Length; i += DefaultValues.ReadInt32(7768)) {
                    hash = (text[i] ^ hash) * (uint)DefaultValues.ReadInt32(7764);
                }
            }
            return hash;
        }
    }
}
