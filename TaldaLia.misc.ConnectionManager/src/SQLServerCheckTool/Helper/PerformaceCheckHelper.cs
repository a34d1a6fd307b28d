/*
 * Static helpers that sample system resource figures: committed-memory usage as a fraction, total
 * physical memory, and the list of drives, with drive details printed to the console. Each call is
 * independent and shares no state.
 */
using System.Diagnostics;

namespace TaldaLia.misc.ConnectionManager.SQLServerCheckTool.Helper;

public class PerformaceCheckHelper
{
    #region Public Methods

    public static float GetMemoryPerformanceValues()
    {
        var performanceCounter =
            new PerformanceCounter("Memory", "% Committed Bytes In Use", true);
        var ramCounter = new PerformanceCounter("Memory", "Available MBytes");

        //first use returns always 0.0
        performanceCounter.NextValue();
        Thread.Sleep(1000);

        var lVals = new List<float>();

        // Takes five samples two seconds apart, so a call blocks for roughly eleven seconds in
        // total.
        for (var i = 0; i < 5; i++)
        {
            lVals.Add(performanceCounter.NextValue());
            Thread.Sleep(2000);
        }

        // Counter values are percentages, so an average of 42.5 becomes 0.425.
        return lVals.Average() / 100;
    }

    public static ulong GetMemoryMax()
    {
        var ramCounter = new Microsoft.VisualBasic.Devices.ComputerInfo();
        // Total physical memory, in bytes.
        var sVal = ramCounter.TotalPhysicalMemory;

        return sVal;
    }

    public static List<DriveInfo> GetHarddiscUsageValues()
    {
        var lDrives = DriveInfo.GetDrives();

        foreach (var d in lDrives)
        {
            Console.WriteLine("Drive {0}", d.Name);
            Console.WriteLine("  Drive type: {0}", d.DriveType);

            if (d.IsReady)
            {
                Console.WriteLine("  Volume label: {0}", d.VolumeLabel);
                Console.WriteLine("  File system: {0}", d.DriveFormat);
                Console.WriteLine(
                    "  Available space to current user:{0, 15} bytes",
                    d.AvailableFreeSpace);

                Console.WriteLine(
                    "  Total available space:          {0, 15} bytes",
                    d.TotalFreeSpace);

                Console.WriteLine(
                    "  Total size of drive:            {0, 15} bytes ",
                    d.TotalSize);
            }
        }

        // Returns every drive, including ones that are not ready and whose space details were not
        // printed.
        return lDrives.ToList();
    }

    #endregion Public Methods
}
