namespace Linear.Utils
{
    /// <summary>
    /// Bit access on register bytes.
    /// </summary>
    public static class ByteExtensions
    {
        /// <summary>
        /// Returns the byte with the given bit set to value.
        /// </summary>
        public static byte SetBit(this byte b, int bit, bool value)
        {
            return value ? (byte)(b | (1 << bit)) : (byte)(b & ~(1 << bit));
        }

        public static bool GetBit(this byte b, int bit)
        {
            return (b & (1 << bit)) != 0;
        }
    }
}
