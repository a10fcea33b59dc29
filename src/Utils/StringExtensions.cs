namespace TelneMex.Utils
{
    public static class StringExtensions
    {
        /// <summary>
        /// Escapes the value as the body of a C# string literal, without surrounding quotes.
        /// </summary>
        public static string ToLiteral(this string value)
        {
            return value
                .Replace("\\", "\\\\")
                .Replace("\"", "\\\"")
                .Replace("\n", "\\n")
                .Replace("\r", "\\r")
                .Replace("\t", "\\t");
        }
    }
}
