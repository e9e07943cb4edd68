namespace EARTHLib
{
    /// <summary>
    /// The APP type
    /// </summary>
    public enum AppTypeGE
    {
        /// <summary>
        /// The Enterprise Client type
        /// </summary>
        EnterpriseClientGE = 0,
        
        /// <summary>
        /// The PRO type
        /// </summary>
        ProGE=1,

        /// <summary>
        /// The Plus type
        /// </summary>
        PlusGE=2,

        /// <summary>
        /// The Free type
        /// </summary>
        FreeGE=5,

        /// <summary>
        /// The Unknown type
        /// </summary>
        UnknownGE = 255
    }
}
