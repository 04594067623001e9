// Stand-in for DevExe.exe, the agent that runs on a managed computer to change one of its devices
// (ZaldaTor's Device Manager copies it into the computer's admin share and starts it there through
// WMI's Win32_Process.Create). Arguments as ExecuteExe passes them: the device's class GUID, its
// device instance id (Win32_PnPEntity DeviceID) and the action: "Change 0" disables the device,
// "Change 1" enables it, "Update" installs the driver of a device that has none, "Uninstall" removes
// it. The device is the Win32_PnPEntity block of the stand-in computer's description file
// (stubs/Wmi/Network.cs) with that DeviceID and ClassGuid; its state is what Device Manager reads:
// Status OK and ConfigManagerErrorCode 0 when it works, Status Error and code 22 when disabled.
// The outcome goes to Log.txt beside this program, first line: 0 done, 1 driver already up to date,
// -1 no such device or a failure.
using System;
using System.IO;
using System.Linq;
using System.Management;

namespace ZaldaTor.Agents
{
    static class DevExe
    {
        static void Main(string[] args)
        {
            string result;
            try
            {
                result = Run(args[0], args[1], args[2]);
            }
            catch (Exception)
            {
                result = "-1";
            }
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"), result + Environment.NewLine);
        }

        static string Run(string classGuid, string deviceId, string action)
        {
            Computer computer = Agent.This();
            Func<Block> device = () => computer.Instances("Win32_PnPEntity").FirstOrDefault(d =>
                deviceId.Equals(d["DeviceID"], StringComparison.OrdinalIgnoreCase) && new Guid(classGuid) == new Guid(d["ClassGuid"]));
            if (device() == null)
                return "-1";
            switch (action)
            {
                case "Change 0":
                    SetState(computer, device, "Error", "22");
                    return "0";
                case "Change 1":
                    SetState(computer, device, "OK", "0");
                    return "0";
                case "Update":
                    // A device without its driver (a problem code other than "disabled") gets it.
                    string code = device()["ConfigManagerErrorCode"];
                    if (code == "0" || code == "22")
                        return "1";
                    SetState(computer, device, "OK", "0");
                    return "0";
                case "Uninstall":
                    computer.Remove(device());
                    return "0";
            }
            return "-1";
        }

        static void SetState(Computer computer, Func<Block> device, string status, string code)
        {
            computer.Set(device(), "Status", status);
            computer.Set(device(), "ConfigManagerErrorCode", code);
        }
    }
}
