// Stand-in for the maker's firmware updater FW_Updater.exe, which is not to be had here:
// it prints the arguments it got (such as COM=7) and exits with 0.
using System;

static class Program
{
    static int Main(string[] args)
    {
        Console.WriteLine("FW_Updater " + string.Join(" ", args));
        return 0;
    }
}
