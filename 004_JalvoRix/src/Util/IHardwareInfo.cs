/*
 * Read-only description of the host device: platform, maker, version, model and name.
 */
using System;

namespace JalvoRix.Util;

public interface IHardwareInfo
{
    String Platform { get; }
    String Manufacturer { get; }
    String VersionNumber { get; }
    String Model { get; }
    String DeviceName { get; }

}
