namespace VehicleDiagnostics.Defines
{
    /// <summary>
    /// Kind of adapter; CYMERIO is the AE VCI found over Bluetooth.
    /// </summary>
    public enum ObdType
    {
        UNKNOWN,
        OBDII,
        Ftdi,
        CYMERIO
    }
}
