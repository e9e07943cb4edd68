// Stand-in for the EO.WebBrowser.DOM namespace of the browser engine (a plain stand-in: there is
// no browser engine here). The add-in imports the namespace but uses none of its types; this
// placeholder only makes the namespace exist.
namespace EO.WebBrowser.DOM
{
    internal static class NamespacePlaceholder
    {
    }
}
