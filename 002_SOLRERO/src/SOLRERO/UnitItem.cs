namespace SOLRERO
{
    /// <summary>
    /// A length unit in frmImportImageGEOptions' pixel-unit list: its name and metres per unit.
    /// The last item ("Custom") takes the factor the user types.
    /// </summary>
    public class UnitItem
    {
        public UnitItem(string name, double factor)
        {
            Name = name;
            Factor = factor;
        }

        public string Name { get; }

        public double Factor { get; set; }

        // The combo box shows an item by its ToString.
        public override string ToString()
        {
            return Name;
        }
    }
}
