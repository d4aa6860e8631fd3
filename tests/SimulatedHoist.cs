/*
 * Starts the simulator in a new temp folder from the given state lines and, if start-hoist.sh
 * succeeds, points WMI_INSTANCES and the working directory at that folder; Dispose kills the
 * processes listed in its pids file and restores both. Both settings are process-wide, so tests
 * using this must not overlap, which the assembly's disabled test parallelization keeps.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

// The hoist stand-in (stubs/Hoist/start-hoist.sh) started in a folder of its own, with the
// WMI stand-in and the working directory pointed at it as the README's start command does.
sealed class SimulatedHoist : IDisposable
{
    public static readonly string Bin = Path.GetDirectoryName(typeof(SimulatedHoist).Assembly.Location);
    readonly string folder = Path.Combine(Path.GetTempPath(), "hoist-" + Guid.NewGuid().ToString("N"));
    readonly string previousDirectory = Environment.CurrentDirectory;

    public SimulatedHoist(params string[] stateLines)
    {
        Directory.CreateDirectory(folder);
        string state = Path.Combine(folder, "test.state");
        File.WriteAllLines(state, stateLines);
        ProcessStartInfo start = new ProcessStartInfo("bash", string.Format("\"{0}\" \"{1}\" \"{2}\"", Path.Combine(Bin, "start-hoist.sh"), folder, state));
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        using (Process script = Process.Start(start))
        {
            // Reading the output to its end before WaitForExit keeps the script from blocking on a
            // full pipe.
            script.StandardOutput.ReadToEnd();
            script.WaitForExit();
            if (script.ExitCode != 0)
            {
                throw new InvalidOperationException("start-hoist.sh failed");
            }
        }
        Environment.SetEnvironmentVariable("WMI_INSTANCES", Path.Combine(folder, "wmi.txt"));
        Environment.CurrentDirectory = folder;
    }

    public void Dispose()
    {
        // The pids file holds process ids separated by spaces; int.Parse allows surrounding white
        // space such as a final newline.
        foreach (string pid in File.ReadAllText(Path.Combine(folder, "pids")).Split(' '))
        {
            Process.GetProcessById(int.Parse(pid)).Kill();
        }
        Environment.CurrentDirectory = previousDirectory;
        Environment.SetEnvironmentVariable("WMI_INSTANCES", null);
    }

    public string Log
    {
        get { return File.ReadAllText(Path.Combine(folder, "simulator.log")); }
    }

    // Private members of the program's classes, as the window and its handlers use them.
    public static object Call(object target, string method, params object[] args)
    {
        // A name matching no non-public instance method or field makes GetMethod or GetField
        // return null, so Call and Field then throw NullReferenceException.
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }
}
