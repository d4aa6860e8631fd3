/*
 * Checks the Windows version through WMI and, on 6.1 or 6.2, runs the matching driver installer
 * from the Driver folder beside the executable, then polls for a serial port whose PnP ID carries
 * a fixed vendor and product ID. On major version 10 it skips the installer and only polls, and
 * other versions get an error box. getOSInfo feeds Main, RunProcess decides from the installer's
 * exit code whether polling is worth doing, and WaitForDriver repeats FindDevice until a match or
 * a 15 second limit. Nothing is returned to the caller; the outcome shows only through message
 * boxes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Reflection;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Install
{
    static class Program
    {
        private static void Main()
        {
            getOSInfo(out int OSMajor, out int OSMinor);

            // getOSInfo leaves both values at 0 when WMI or parsing fails, so a failed lookup also
            // lands here.
            if (OSMajor < 6)
            {
                MessageBox.Show("This Application needs at least Windows 7", "OS Version not supported", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

// installation of driver is only needed for Windows7 and 8
            if (OSMajor == 6 && (OSMinor == 1 || OSMinor == 2))
            {
                bool success = false;
                var appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Chooses the installer by OS bitness, not by this process's bitness, so a 32-bit
                // build on 64-bit Windows still runs the x64 variant.
                if (Environment.Is64BitOperatingSystem)
                {
                    success = RunProcess(appPath + @"\Driver\dpinstx64.exe");
                }
                else
                {
                    success = RunProcess(appPath + @"\Driver\dpinstx86.exe");
                }
                // A failed install has already shown its own message box, so polling is skipped
                // and Main simply ends.
                if (success)
                {
                    WaitForDriver();
                }
            }
            else if (OSMajor == 10)
            {
                WaitForDriver();
            }
            // no driver installation needed for version 10
            else
            {
                // Reached by 6.0, 6.3 and any major version above 6 other than 10.
                MessageBox.Show("This Application supports only Windows 7, 8.0 and 10", "OS Version not supported", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void WaitForDriver()
        {
            /* installation requires a few seconds .. poll for desired driver */
            string VendorID  = "0483";
            string ProductID = "A126";
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            // FindDevice returns null both when no port matches and when the WMI query throws, so
            // either case keeps the loop polling every 500 ms; after 15 s it stops silently and
            // the caller is not told whether the device appeared.
            while (FindDevice(VendorID, ProductID) == null)
            {
                // timeout at 15s to avoid hangup of skript
                if (stopWatch.ElapsedMilliseconds >= 15000)
                {
                    break;
                }
                Thread.Sleep(500);
            }
        }
        
        private static string FindDevice(string VendorID, string ProductID)
        {
            try
            {
                // Example: VendorID "0483" gives "VID_0483"; the PnP ID is uppercased below so a
                // lowercase ID still matches, while these search strings are compared as given.
                string searchVID = string.Format("VID_{0}", VendorID);
                string searchPID = string.Format("PID_{0}", ProductID);
                var managementScope = new ManagementScope("root\\CIMV2");
                var query = new SelectQuery("SELECT * FROM Win32_SerialPort");
                using (var searcher = new ManagementObjectSearcher(managementScope, query))
                using (var queryResults = searcher.Get())
                foreach (var o in queryResults)
                {
                    var mo = (ManagementObject)o;
                    var pnpDeviceId = mo["PNPDeviceID"].ToString().ToUpper();
                    // Substring match, so the VID and PID may appear anywhere in the ID; the first
                    // matching port in enumeration order wins.
                    if(pnpDeviceId.Contains(searchVID) && pnpDeviceId.Contains(searchPID))
                    {
                        return mo["DeviceID"].ToString();
                    }
                }
            }
            catch (ManagementException)
            {
            }
            // Also reached after a ManagementException, which is swallowed so a query failure
            // looks the same as no device.
            return null;
        }
        
        private static bool RunProcess(string executeable)
        {
            bool retval = false;
            using (var componentInstaller = new Process())
            {
                try
                {
                    // Start throws Win32Exception when the file is missing or cannot be launched;
                    // the catch below handles it with retval left false.
                    componentInstaller.StartInfo.FileName = executeable;
                    componentInstaller.Start();
                    // Blocks with no timeout until the installer exits, so Main waits for any
                    // installer dialog to be closed.
                    componentInstaller.WaitForExit();

                    // extract last 4 bytes from ExitCode
                    byte byte0 = (byte)((componentInstaller.ExitCode >> 0) & 0xFF);
                    byte byte1 = (byte)((componentInstaller.ExitCode >> 8) & 0xFF);
                    byte byte2 = (byte)((componentInstaller.ExitCode >> 16) & 0xFF);
                    byte byte3 = (byte)((componentInstaller.ExitCode >> 24) & 0xFF);
                    // Treats the exit code as four bytes. The 0x80 flag of the top byte (a package
                    // could not be installed) means failure, and so do a nonzero byte2 and a zero
                    // low word; the 0x40 flag (restart needed) does not. E.g. 0x00000100 and
                    // 0x40000001 pass, 0x80000001 and 0 fail.
                    if((byte3 & 0x80) != 0 || byte2 != 0 || (byte0 + byte1) == 0)
                    {
                        MessageBox.Show("Driver could not be installed.\n" + 
                                        "Check the DPInst logfile for details",
                                        "DPInst exit code",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        retval = true;
                    }

                }
                catch (Win32Exception ex)
                {
                    // Each branch only informs the user; RunProcess then returns false so Main
                    // does not poll.
                    switch(ex.NativeErrorCode)
                    {
                        case 0x2:   // The system cannot find the file specified
                            MessageBox.Show(executeable, "File not found error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 0x5:   // Access Denied
                            MessageBox.Show(executeable, "Access denied for",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(executeable + "\nNativeErrorCode: " + ex.NativeErrorCode,
                                "Unhandled Exception",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
            }
            return retval;
        }

        private static void getOSInfo(out int OsMajor, out int OsMinor)
        {
            var mos = new ManagementObjectSearcher("SELECT * FROM  Win32_OperatingSystem");
            OsMajor = 0;
            OsMinor = 0;
            try
            {
                // If several objects are returned, the last one's version wins.
                foreach (var o in mos.Get())
                {
                    var mo = (ManagementObject) o;
                    var osVersion = mo.GetPropertyValue("Version");
                    if (osVersion != null)
                    {
                        var rVersion = new Regex(@"\.");
                        var version = osVersion.ToString();
                        // Example: "10.0.19045" splits into "10", "0", "19045", giving major 10
                        // and minor 0; "6.1.7601" gives 6 and 1.
                        var values = rVersion.Split(version);

                        OsMajor = Int32.Parse(values[0]);
                        // If Version has no dot, this index throws and the catch keeps the major
                        // already parsed with minor 0; a non-numeric part leaves whatever was set
                        // before.
                        OsMinor = Int32.Parse(values[1]);
                    }
                }
            }
            catch (Exception)
            {
                /* intentionally left blank */
            }
        }
    }
}
