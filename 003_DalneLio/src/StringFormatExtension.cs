namespace DalneLio
{
    public static class StringFormatExtension
    {
        /// <summary>
        /// string.Format with the string as the format, e.g. "{0} sent {1}".Formatted(name, packet).
        /// </summary>
        public static string Formatted(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
