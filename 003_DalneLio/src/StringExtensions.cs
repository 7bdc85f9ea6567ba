/// <summary>String helpers the code reads as plain words.</summary>
public static class StringExtensions
{
    /// <summary>The number in str, or defaultValue when it holds none.</summary>
    public static int ToInt(this string str, int defaultValue)
    {
        int value;
        return int.TryParse(str, out value) ? value : defaultValue;
    }

    public static string RemoveChar(this string str, char c)
    {
        return str == null ? null : str.Replace(c.ToString(), string.Empty);
    }

    public static string Formatted(this string format, params object[] args)
    {
        return string.Format(format, args);
    }

    public static bool IsNOTNullOrEmpty(this string str)
    {
        return !string.IsNullOrEmpty(str);
    }

    public static bool IsNullOrEmpty(this string str)
    {
        return string.IsNullOrEmpty(str);
    }
}
