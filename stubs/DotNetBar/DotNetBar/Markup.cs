// Part of the stand-in for the DevComponents DotNetBar UI library (not served by any package
// registry): the library's controls take texts with HTML-like markup. The stand-in shows them as
// plain text: <br/> breaks the line and every other tag is dropped.
using System.Text.RegularExpressions;

namespace DevComponents.DotNetBar
{
    internal static class Markup
    {
        internal static string ToPlainText(string text)
        {
            if (text == null)
                return null;
            string lines = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(lines, "<[^>]*>", "");
        }
    }
}
