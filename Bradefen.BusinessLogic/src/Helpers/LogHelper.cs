#nullable enable
using NLog.Targets;
using NLog.Targets.Wrappers;
namespace Bradefen.BusinessLogic.Helpers;

public static class LogHelper
{
    /// <summary>
    ///   Gets an existing log file from NLog
    /// </summary>
    /// <returns>NLog FileInfo Object or null if none exists</returns>
    public static FileInfo? GetLogFile()
    {
        IList<FileInfo> logFiles = GetAllLogFiles();
        // Prefers the file named Log.csv, otherwise whichever file the directory listing returned
        // first; null when no files exist.
        return logFiles.FirstOrDefault(predicate: f => f.Name == "Log.csv") ?? logFiles.FirstOrDefault();
    }

    /// <summary>
    ///   Gets all existing log files from NLog
    /// </summary>
    /// <returns>NLog FileInfo Objects or empty list if none exists</returns>
    public static IList<FileInfo> GetAllLogFiles()
    {
        List<FileTarget> nLogFileTargets = GetUsedUnwrappedTargets()
                                               .OfType<FileTarget>()
                                               .ToList();

        // File names can contain layout renderers, so they are rendered with a dummy Debug event;
        // the result only matters for its directory.
        List<string> logFileDirectories = nLogFileTargets.Select(f => f.FileName.Render(new NLog.LogEventInfo(NLog.LogLevel.Debug, string.Empty, string.Empty)))
                                              .Select(Path.GetDirectoryName)
                                              .ToList();

        // Every file in each target directory is returned, not just log files, and several targets
        // sharing a folder are deduplicated by path.
        return logFileDirectories.Where(Directory.Exists)
                                 .SelectMany(Directory.GetFiles)
                                 .DistinctBy(f => f)
                                 .Select(f => new FileInfo(f))
                                 .ToList();
    }

    /// <summary>
    /// Gets all log targets wich are currently used
    /// </summary>
    /// <remarks>
    /// Log targets are stored as wrappers inside each other (e.g target1(target2(target3))). This method resolves all Wrappers and wrapper sub targets. 
    /// </remarks>
    /// <returns>All log targets wich are currently used</returns>
    private static IList<Target> GetUsedUnwrappedTargets()
    {
        // Throws if NLog has no configuration loaded. A target used by several rules appears once
        // per rule.
        return NLog.LogManager.Configuration.LoggingRules
                .SelectMany(f => f.Targets)
                .Select(f =>
                {
                    // Wrappers can nest, so unwrapping repeats until a non-wrapper target is
                    // reached.
                    while (f is WrapperTargetBase wrapper)
                    {
                        f = wrapper.WrappedTarget;
                    }

                    return f;
                }).ToList();
    }
}
