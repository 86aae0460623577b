namespace StringLookup
{
    /// <summary>
    /// The obfuscator's string table. Its encoded table is not part of this source, and it is not decoded:
    /// each look-up returns the number it is given, as text.
    /// </summary>
    internal static class StringLookup
    {
        public static string rJY0uIy91Q(int index)
        {
            return index.ToString();
        }

        public static string Get(int index)
        {
            return index.ToString();
        }

        public static string GetString(int index)
        {
            return index.ToString();
        }
    }
}
