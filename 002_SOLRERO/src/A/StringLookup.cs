/*
 * The code reads many of its texts (captions, file and key names, mail texts) through the two
 * lookups below, by number. The texts themselves are not in the tree: these classes decode
 * nothing and hold none of them. Each call returns a neutral placeholder that names the number,
 * e.g. "[text 1008]", so that the code compiles and runs and shows which text it asked for.
 */
namespace A
{
    internal static class c70fc0dafe510d05d670ec1ec5f20e7bd
    {
        public static string c68315257dd015e72e833242b15296989(int id)
        {
            return "[text " + id + "]";
        }
    }

    /// <summary>
    /// The same lookup under the name that gcffs.cs uses.
    /// </summary>
    internal static class sdddffzxz
    {
        public static string c68315257dd015e72e833242b15296989(int id)
        {
            return c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(id);
        }
    }
}
