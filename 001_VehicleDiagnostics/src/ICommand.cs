/*
 * Describes a command to run: its name, its JSON text and a timeout.
 */
namespace VehicleDiagnostics
{
    public interface ICommand
    {
        string CommandJson { get; set; }

        string Command { get; set; }

        int Timeout { get; set; }
    }
}
