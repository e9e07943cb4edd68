namespace SOLRERO
{
    /// <summary>
    /// Connection settings of the notice database.
    /// </summary>
    public class cConecta
    {
        /// <summary>
        /// The tree holds no connection string for it; frmNotification replaces the value with
        /// the demo or the registered one before it connects, so an empty string is returned.
        /// </summary>
        public string GetConnectionString()
        {
            return string.Empty;
        }
    }
}
