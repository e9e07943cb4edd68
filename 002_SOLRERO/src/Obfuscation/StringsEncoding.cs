/*
 * Names of the registry places where the licence values are kept. The code reads them from an
 * encoded string table that the tree does not hold; nothing is decoded here: each is a neutral
 * placeholder of the form the lookups in namespace A give ("[text 1008]"), naming the symbol, and
 * still a valid registry name.
 */
namespace Obfuscation
{
    public static class StringsEncoding
    {
        public static class Symbols
        {
            /// <summary>Sub-key of the user and machine hives that holds the licence values.</summary>
            public const string AcadSubKey = "[text AcadSubKey]";

            /// <summary>Value name of the stored product key.</summary>
            public const string Product_key = "[text Product_key]";
        }
    }
}
