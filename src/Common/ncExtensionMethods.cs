/*
 * Provides a string extension that shortens text to a maximum length by keeping its start.
 */
namespace QUAVOVEX.Common
{
    public static class ncExtensionMethods
    {
        public static string Truncate(this string aString, int aMaxLength)
        {
            if (string.IsNullOrEmpty(aString))
            {
                return aString;
            }
            
            if (aString.Length > aMaxLength)
            {
                // For example, "hello" with 3 gives "hel"; a negative length makes Substring
                // throw.
                return aString.Substring(0, aMaxLength);
            }

            return aString;
        }
    }       
}
