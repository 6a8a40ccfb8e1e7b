namespace App.Config {
    internal sealed class Fnv1aHasher {
        // Methods
        internal static uint ComputeHash(string text) {
            // Null hashes to 0; empty text yields the configured seed.
            uint num = 0;
            if (text != null) {
                num = (uint)DefaultValues.ReadInt32(7756);
                for (int i = DefaultValues.ReadInt32(7760); i < text.Length; i += DefaultValues.ReadInt32(7768)) {
                    // uint overflow wraps silently.
                    num = (text[i] ^ num) * (uint)DefaultValues.ReadInt32(7764);
                }
            }
            return num;
        }
    }
}
