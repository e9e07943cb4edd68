namespace SOLRERO
{
    /// <summary>
    /// A point-scale unit in frmImportObjectsFromGEOptions: its label and metres per unit. The
    /// last item ("other") takes the factor the user types.
    /// </summary>
    public class cboItem
    {
        public cboItem(string label, double value)
        {
            CboLabelValue = label;
            KValue = value;
        }

        public string CboLabelValue { get; }

        public double KValue { get; set; }

        // The combo box shows an item by its ToString.
        public override string ToString()
        {
            return CboLabelValue;
        }
    }
}
