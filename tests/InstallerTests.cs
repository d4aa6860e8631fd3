/*
 * Runs Install.exe under mono with a WMI listing of Windows 10 and the hoist's serial port, and
 * expects exit code 0 within 5 s.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class InstallerTests
{
    [Fact]
    public void WindowsTenWithTheHoistListedEndsAtOnce()
    {
        string instances = Path.GetTempFileName();
        File.WriteAllText(instances, "Win32_OperatingSystem Version=10.0.19045\nWin32_SerialPort DeviceID=COM7 PNPDeviceID=USB\\VID_0483&PID_A126\\1\n");
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(Path.GetDirectoryName(typeof(InstallerTests).Assembly.Location), "Install.exe"));
        start.UseShellExecute = false;
        // Set only in the child's environment, so this process's WMI_INSTANCES is untouched.
        start.EnvironmentVariables["WMI_INSTANCES"] = instances;

        using (Process installer = Process.Start(start))
        {
            // without the port it would wait 15 s for the driver
            Assert.True(installer.WaitForExit(5000));
            Assert.Equal(0, installer.ExitCode);
        }
    }
}
