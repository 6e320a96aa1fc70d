/*
 * Stand-in for the call that reveals the program's hidden strings. It decodes nothing: each text
 * comes back exactly as it stands in the code.
 */
namespace Obsalin
{
    public static class HiddenStrings
    {
        public static string SERT(this string text, int key)
        {
            return text;
        }
    }
}
