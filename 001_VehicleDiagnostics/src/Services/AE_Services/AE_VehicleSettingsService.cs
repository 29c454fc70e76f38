/*
 * Sets one vehicle attribute, such as make, year or transmission. It picks the command class from
 * the setting string and sends the value with it.
 */
using JalvoRix.Shared;
using VehicleDiagnostics.BelroVio;

namespace VehicleDiagnostics.Services.AE_Services
{
    //Reworked/Optimized to have all related commands within one class using command string passed in
    public class AE_VehicleSettingsService : AE_BaseService<VehicleSettingsResponse>
    {
        /// <summary>
        /// The base is built with no command, so its expected reply name starts out null. The
        /// switch supplies the command, and the last statement reads the expected reply name from
        /// the chosen command.
        /// </summary>
        public AE_VehicleSettingsService(string setting, string value, ScantoolClient _interface, ILogger logger) :
            base(null, _interface, logger)
        {
            // Keys must match exactly, including case. For example, set_engine_type with V6 builds
            // SetVehicleEngineType("V6").
            switch (setting)
            {
                case "set_vehicle_make":
                    Command = new SetVehicleMake(value);
                    break;
                case "set_vehicle_model":
                    Command = new SetVehicleModel(value);
                    break;
                case "set_vehicle_year":
                    Command = new SetVehicleYear(value);
                    break;
                case "set_engine_type":
                    Command = new SetVehicleEngineType(value);
                    break;
                case "set_transmission":
                    Command = new SetVehicleTransmission(value);
                    break;
                case "set_transfer_case":
                    Command = new SetVehicleTransferCase(value);
                    break;
                case "set_product_line":
                    Command = new SetVehicleProductLine(value);
                    break;
            }

            _expectedResponseString = Command.Command;
        }
    }
}
