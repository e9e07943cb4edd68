// Stand-in for enumerations of the DevComponents DotNetBar UI library (not served by any package
// registry): the style values the add-in's forms set. The stand-in controls accept them; they change
// nothing visible.
namespace DevComponents.DotNetBar
{
    public enum eBarImageSize
    {
        Medium
    }

    public enum eColorSchemePart
    {
        BarDockedBorder,
        ControlText,
        PanelBorder
    }

    public enum eCornerType
    {
        Square
    }

    public enum eDotNetBarStyle
    {
        Office2010,
        StyleManagerControlled
    }

    public enum eStyleBorderType
    {
        Solid
    }
}
