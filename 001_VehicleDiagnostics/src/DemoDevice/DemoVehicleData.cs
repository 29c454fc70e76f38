using Newtonsoft.Json;
using System.Collections.Generic;
using VehicleDiagnostics.BelroVio;
using VehicleDiagnostics.Defines;

namespace VehicleDiagnostics.DemoDevice
{
    /// <summary>
    /// Recorded data of one demo vehicle: settings, code lists (AE retrieve_dtcs JSON) and the
    /// system chosen by SetSystemDiagInfo. DemoVehicleConnection answers from it.
    /// </summary>
    public abstract class DemoVehicleData
    {
        public const string ENHANCED_POWERTRAIN_CAN = "Enhanced Powertrain CAN";
        public const string ABS_CAN = "ABS CAN";
        public const string ELECTRONIC_CONTROL_TRANSMISSION_CONTROL_MODULE = "ECT - Electronic Control Transmission";
        public const string GENERIC_POWERTRAIN = AE_Definitions.GENERIC_POWERTRAIN;

        protected const string GenericConnectVehicleResponseJson =
            @"{""command"":""connect_to_vehicle"",""result"":""true"",""message"":"""",""max_active_sensor_limit"":-1,""sensors"":[],""actuations"":[],""system_tests"":[],""global_system_tests"":[]}";
        protected const string EmptyDTCList =
            @"{""command"":""retrieve_dtcs"",""result"":""true"",""systems"":[{""system_name"":""***SystemName***"",""system_status"":""No diagnostic codes retrieved"",""dtc_list"":[]}]}";

        public string Make { get; }
        public string SystemName { get; protected set; } = string.Empty;
        public string SystemDtcsJson { get; protected set; }
        public string VehicleWideDtcsJson { get; protected set; }
        public string VehicleSettingsJson { get; protected set; }
        public RetrieveVinResponse VehicleSettings { get; protected set; }
        public string LiveDataFrameInfoFileName { get; protected set; }

        protected string _systemTestName;
        protected ConnectVehicleResponse _connectVehicleResponse;
        protected List<ResponseSensor> StaticSystemParameterList = new List<ResponseSensor>();

        public event AE_Client.ActivateSystemTestResponse OnActivateSystemTestResp;

        protected DemoVehicleData(string make)
        {
            Make = make;
        }

        public void SetVehicleSettings(string vehicleSettingsJson)
        {
            VehicleSettings = JsonConvert.DeserializeObject<RetrieveVinResponse>(vehicleSettingsJson);
        }

        protected void ActivateSystemTestRespWrapper(ResponseActivateSystemTest response)
        {
            OnActivateSystemTestResp?.Invoke(response);
        }

        public abstract ConnectVehicleResponse SetSystemDiagInfo(string system);

        public abstract JsonMonitorSet ReadOnBoardTestInformation();

        public abstract ResponseStatus ActivateSystemTest(string indexString);

        public abstract int DeactivateSystemTest();

        public abstract int SystemTestComboBoxSelectionUpdate(string input);

        public abstract int SystemTestUserInputUpdate(SystemTestUserInputCommand input);

        public abstract List<GlobalSystemTest> GetGlobalSystemTestInfo();
    }
}
