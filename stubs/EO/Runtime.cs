// Stand-in for EO.WebBrowser.Runtime, the browser engine's runtime (a plain stand-in: there is no
// browser engine here). AddLicense accepts the key and keeps nothing: the stand-in has no
// licensed features to unlock.
namespace EO.WebBrowser
{
    public static class Runtime
    {
        public static void AddLicense(string key)
        {
        }
    }
}
