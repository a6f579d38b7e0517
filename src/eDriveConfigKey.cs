namespace GEN.DAQ.RPC.eDrive.Demo
{
    /// <summary>
    /// Numeric keys of the eDrive configuration values on the RPC server, numbered from 0.
    /// </summary>
    public enum eDriveConfigKey
    {
        Calculator_UpdateRate,
    }
}
