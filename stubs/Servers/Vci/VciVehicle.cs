// Stands in for the vehicle behind the VCI: its VIN, systems, trouble codes, sensors, actuations and tests.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servers.Vci
{
    public class Dtc { public string Code, Title, Status, Symptom; public bool Emission; }
    public class Sensor { public string Name, UnitM, UnitE, Group, Conv; public double Min, Max; public Func<VciVehicle, double, double> Value; public Func<double, string> Text; }
    public class Actuation { public string Name, Unit, Instructions; public string[] Values; public int RunMs; }
    public class SysTest { public string Name, Instructions, Kind; public bool Graphing, TextInput; }
    public class VSystem
    {
        public string Name, Group; public bool Generic;
        public List<Dtc> Dtcs = new(); public List<Dtc> History = new();
        public List<Sensor> Sensors = new(); public List<Actuation> Actuations = new(); public List<SysTest> Tests = new(); public List<string> GlobalTests = new();
    }

    /// <summary>The vehicle and the settings the VCI keeps; values are computed from it, nothing is replayed.</summary>
    public class VciVehicle
    {
        public static readonly Dictionary<string, string> Wmi = new() { ["1G1"] = "Chevrolet", ["1FT"] = "Ford", ["1FA"] = "Ford", ["2T1"] = "Toyota", ["4T1"] = "Toyota", ["JTD"] = "Toyota", ["1HG"] = "Honda", ["JHM"] = "Honda", ["WBA"] = "BMW", ["1C4"] = "Jeep", ["2C3"] = "Dodge", ["JN1"] = "Nissan", ["KMH"] = "Hyundai" };
        public static readonly Dictionary<string, string[]> Models = new() { ["Chevrolet"] = new[] { "Malibu", "Silverado 1500" }, ["Ford"] = new[] { "F-150", "Focus" }, ["Toyota"] = new[] { "Camry", "Corolla" }, ["Honda"] = new[] { "Accord", "Civic" }, ["BMW"] = new[] { "330i", "X5" }, ["Jeep"] = new[] { "Grand Cherokee", "Wrangler" }, ["Dodge"] = new[] { "Charger", "Durango" }, ["Nissan"] = new[] { "Altima", "Rogue" }, ["Hyundai"] = new[] { "Elantra", "Sonata" } };
        public const string Generic = "Generic OBD-II", GenericPowertrain = "Generic Powertrain", NotSelected = "Not Selected";
        public static readonly string[] InterfaceTypes = { "Auto Detect", "KWP2000", "ISO9141-2", "CAN (29-Bit)", "CAN", "J1850 PWM", "J1850 VPW" };
        public static readonly string[] InitTypes = { "OBD-II Compliant", "Non-OBD-II Only", "KWP2000 Forced ECM Init", "CAN Physical Addressing" };
        public static readonly string[] Engines = { "2.5L L4", "3.5L V6" }, Transmissions = { "Automatic", "Manual" }, ProductLines = { "Car", "Truck" }, TransferCases = { "2WD", "4WD" };

        public readonly string Vin, CarMake; public readonly int CarYear;
        public readonly DateTime Started = DateTime.UtcNow;
        public string Make = Generic, Model = NotSelected, Year = NotSelected, Engine = "", Transmission = "", ProductLine = "", TransferCase = "", SelectedVin = "";
        public string Units = "Metric", InterfaceType = "Auto Detect", InitType = "OBD-II Compliant", BusProtocol = "CAN";
        public static readonly string ProcessSerial = "AE" + Environment.ProcessId.ToString("D8");
        public string Serial = ProcessSerial, Key = Guid.NewGuid().ToString("N")[..16];
        public bool Assigned = true; public string AuthData = "";
        public int OfflineUses = 5, TireMm = 2010;
        public string Ssid = "VCI-WIFI", BtName = "VCI-BT";
        public string AewsUser = Environment.GetEnvironmentVariable("VCI_AEWS_USERNAME") ?? "tech@jalvorix.test", AewsPwd = Environment.GetEnvironmentVariable("VCI_AEWS_PASSWORD") ?? "vci-secret";
        public double MilDistanceKm = 132, SinceClearKm = 2480; public int Warmups = 41;
        public List<string> Log = new(); public List<VSystem> Systems = new();

        public VciVehicle(string vin)
        {
            Vin = vin.ToUpperInvariant();
            CarMake = Wmi.TryGetValue(Vin[..3], out var m) ? m : Generic;
            CarYear = DecodeYear(Vin);
            Func<Dtc> misfire = () => new Dtc { Code = "P0301", Title = "Cylinder 1 Misfire Detected", Status = "Stored", Symptom = "00", Emission = true };
            var gp = new VSystem { Name = GenericPowertrain, Group = "engine", Generic = true };
            gp.Dtcs.AddRange(new[] { misfire(), new Dtc { Code = "P0420", Title = "Catalyst System Efficiency Below Threshold Bank 1", Status = "Pending", Symptom = "00", Emission = true },
                new Dtc { Code = "P0455", Title = "Evaporative Emission System Leak Detected (large leak)", Status = "Permanent", Symptom = "00", Emission = true } });
            gp.Sensors.AddRange(EngineSensors());
            var ecm = new VSystem { Name = "Engine Control Module", Group = "engine" };
            ecm.Dtcs.AddRange(new[] { misfire(), new Dtc { Code = "P0011", Title = "Intake Camshaft Position Timing Over-Advanced Bank 1", Status = "Stored", Symptom = "00", Emission = true } });
            ecm.Sensors.AddRange(EngineSensors());
            ecm.Sensors.Add(new Sensor { Name = "Cylinder 1 Misfire Count", UnitM = "count", UnitE = "count", Min = 0, Max = 65535, Group = "Misfire", Value = (v, t) => v.HasCode("P0301") ? Math.Floor(t / 2) : 0 });
            ecm.Actuations.Add(new Actuation { Name = "Cooling Fan", Unit = "", Instructions = "Engine running, fan runs for up to 2 seconds.", Values = new[] { "Off", "Low", "High" }, RunMs = 2000 });
            ecm.Actuations.Add(new Actuation { Name = "Fuel Pump Relay", Unit = "", Instructions = "Key on, engine off.", Values = new[] { "Off", "On" }, RunMs = 0 });
            ecm.Tests.Add(new SysTest { Name = "Idle Relearn", Instructions = "Start the engine and let it idle.", Kind = "steps" });
            ecm.Tests.Add(new SysTest { Name = "Injector Balance Test", Instructions = "Engine at idle.", Kind = "graph", Graphing = true });
            ecm.Tests.Add(new SysTest { Name = "Cylinder Cut-Out", Instructions = "Select a cylinder to disable.", Kind = "combo" });
            ecm.Tests.Add(new SysTest { Name = "Tire Size Programming", Instructions = "Enter the tire circumference in mm.", Kind = "text", TextInput = true });
            ecm.GlobalTests.Add("Throttle Relearn");
            var tcm = new VSystem { Name = "Transmission Control Module", Group = "transmission" };
            tcm.Sensors.Add(new Sensor { Name = "Transmission Fluid Temperature", UnitM = "°C", UnitE = "°F", Conv = "temp", Min = -40, Max = 215, Group = "Temperature", Value = (v, t) => 80 - 50 * Math.Exp(-t / 200) });
            tcm.Sensors.Add(new Sensor { Name = "Gear Selector Position", UnitM = "State", UnitE = "State", Min = 0, Max = 3, Group = "Status", Value = (v, t) => 0, Text = x => "Park" });
            tcm.GlobalTests.Add("Transmission Adaptive Reset");
            var abs = new VSystem { Name = "Anti-Lock Brakes", Group = "brakes" };
            abs.Dtcs.Add(new Dtc { Code = "C0035", Title = "Left Front Wheel Speed Sensor Circuit", Status = "Stored", Symptom = "01" });
            foreach (var w in new[] { "Left Front", "Right Front", "Left Rear", "Right Rear" })
                abs.Sensors.Add(new Sensor { Name = w + " Wheel Speed", UnitM = "km/h", UnitE = "mph", Conv = "speed", Min = 0, Max = 255, Group = "Wheel Speed", Value = (v, t) => 0 });
            abs.Actuations.Add(new Actuation { Name = "ABS Pump Motor", Unit = "", Instructions = "Vehicle stationary.", Values = new[] { "Off", "On" }, RunMs = 1500 });
            abs.GlobalTests.Add("ABS Automated Bleed");
            var srs = new VSystem { Name = "Supplemental Restraint System", Group = "safety" };
            srs.Sensors.Add(new Sensor { Name = "Driver Frontal Stage 1 Resistance", UnitM = "ohm", UnitE = "ohm", Min = 0, Max = 10, Group = "Deployment Loops", Value = (v, t) => 2.3 });
            var tpms = new VSystem { Name = "Tire Pressure Monitor", Group = "tpms" };
            tpms.Dtcs.Add(new Dtc { Code = "C0750", Title = "Left Front Tire Pressure Sensor Low Battery", Status = "History", Symptom = "00" });
            foreach (var w in new[] { "Left Front", "Right Front", "Left Rear", "Right Rear" })
                tpms.Sensors.Add(new Sensor { Name = w + " Tire Pressure", UnitM = "kPa", UnitE = "psi", Conv = "press", Min = 0, Max = 500, Group = "Pressure", Value = (v, t) => w == "Left Front" ? 205 : 240 });
            var bcm = new VSystem { Name = "Body Control Module", Group = "other" };
            bcm.Sensors.Add(new Sensor { Name = "Driver Door Ajar Switch", UnitM = "State", UnitE = "State", Min = 0, Max = 1, Group = "Switches", Value = (v, t) => 0, Text = x => x > 0 ? "Open" : "Closed" });
            bcm.Actuations.Add(new Actuation { Name = "Horn Relay", Unit = "", Instructions = "Sounds the horn.", Values = new[] { "Off", "On" }, RunMs = 1000 });
            Systems.AddRange(new[] { gp, ecm, tcm, abs, srs, tpms, bcm });
        }

        static IEnumerable<Sensor> EngineSensors() => new[]
        {
            new Sensor { Name = "Engine RPM", UnitM = "RPM", UnitE = "RPM", Min = 0, Max = 8000, Group = "Engine", Value = (v, t) => 760 + 40 * Math.Sin(t * 2) },
            new Sensor { Name = "Engine Coolant Temperature", UnitM = "°C", UnitE = "°F", Conv = "temp", Min = -40, Max = 215, Group = "Temperature", Value = (v, t) => 90 - 60 * Math.Exp(-t / 120) },
            new Sensor { Name = "Vehicle Speed", UnitM = "km/h", UnitE = "mph", Conv = "speed", Min = 0, Max = 255, Group = "Vehicle", Value = (v, t) => 0 },
            new Sensor { Name = "Throttle Position", UnitM = "%", UnitE = "%", Min = 0, Max = 100, Group = "Engine", Value = (v, t) => 12 + 1.5 * Math.Sin(t) },
            new Sensor { Name = "O2 Sensor Voltage B1S1", UnitM = "V", UnitE = "V", Min = 0, Max = 1.275, Group = "Oxygen Sensors", Value = (v, t) => 0.45 + 0.4 * Math.Sin(t * 6) },
            new Sensor { Name = "Short Term Fuel Trim B1", UnitM = "%", UnitE = "%", Min = -100, Max = 99.2, Group = "Fuel", Value = (v, t) => 2 * Math.Sin(t / 2) },
            new Sensor { Name = "Control Module Voltage", UnitM = "V", UnitE = "V", Min = 0, Max = 65.535, Group = "Electrical", Value = (v, t) => v.Battery(t) },
            new Sensor { Name = "MIL Status", UnitM = "State", UnitE = "State", Min = 0, Max = 1, Group = "Status", Value = (v, t) => v.MilOn ? 1 : 0, Text = x => x > 0 ? "ON" : "OFF" },
        };

        public static int DecodeYear(string vin)
        {
            int i = "ABCDEFGHJKLMNPRSTVWXY123456789".IndexOf(vin.Length == 17 ? vin[9] : '?');
            return i < 0 ? 0 : (char.IsLetter(vin[6]) ? 2010 : 1980) + i;
        }
        public static bool ValidVin(string vin) => vin != null && vin.Length == 17 && vin.All(c => char.IsLetterOrDigit(c) && "IOQ".IndexOf(c) < 0);

        public double Seconds => (DateTime.UtcNow - Started).TotalSeconds;
        public double Battery(double t) => 14.1 + 0.05 * Math.Sin(t / 3);
        public bool English => Units == "English";
        public VSystem Find(string name) => Systems.FirstOrDefault(s => s.Name == name);
        public bool HasCode(string code) => Systems.Any(s => s.Dtcs.Any(d => d.Code == code && d.Status == "Stored"));
        public bool MilOn => Find(GenericPowertrain).Dtcs.Any(d => d.Emission && d.Status == "Stored");
        public IEnumerable<VSystem> Available => Make == Generic ? Systems.Where(s => s.Generic) : Systems;
        public bool Sgw => CarMake is "Jeep" or "Dodge" && CarYear >= 2018;
        public bool BusOk => InterfaceType == "Auto Detect" || InterfaceType == BusProtocol;
        public bool Reachable(VSystem s) => s != null && BusOk && (s.Generic || (Make == CarMake && Available.Contains(s)));

        public double Conv(string conv, double metric, bool? english = null) => !(english ?? English) ? metric : conv switch
        { "temp" => metric * 9 / 5 + 32, "speed" => metric * 0.621371, "press" => metric * 0.145038, "dist" => metric * 0.621371, _ => metric };
        public (string text, string number) Read(Sensor s, bool english)
        {
            double x = Conv(s.Conv, s.Value(this, Seconds), english);
            return (s.Text?.Invoke(x) ?? "", Math.Round(x, 2).ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
