namespace Garderio.Workbench.UI.Classes
{
    /// <summary>
    /// This houses the possible operation types. These are also used to 
    /// assign panel visibility to levels.
    /// </summary>
    public enum OperationLevel
    {
        /// <summary>
        /// Standard Level operation. Allows access to HaloNet, and a few 
        /// printer features
        /// </summary>
        Standard = 0,

        /// <summary>
        /// Advanced Level operation. Allows access to board level printer tests,
        /// and other functions such as EEProm controls, other "one time" functions.
        /// </summary>
        Advanced = 1
    }
}
