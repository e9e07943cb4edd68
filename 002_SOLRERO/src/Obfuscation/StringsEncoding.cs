/*
 * Names of the registry places where the licence values are kept. The code reads them from an
 * encoded string table that the tree does not hold; nothing is decoded here: the sub-key is the
 * product's own registry key (c_Constants.REGISTRY_BASE_KEY) and the value name is a neutral
 * placeholder.
 */
namespace Obfuscation
{
    public static class StringsEncoding
    {
        public static class Symbols
        {
            /// <summary>Sub-key of the user and machine hives that holds the licence values.</summary>
            public const string AcadSubKey = SOLRERO.c_Constants.REGISTRY_BASE_KEY;

            /// <summary>Value name of the stored product key.</summary>
            public const string Product_key = "Product_key";
        }
    }
}
