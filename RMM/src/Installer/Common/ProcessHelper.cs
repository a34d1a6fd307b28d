/*
 * Starts child processes with hidden windows and redirected standard output, and returns each
 * one's exit code with either the raw output or that output parsed from JSON. One variant also
 * sends an input object to the child as a single JSON line on standard input. Every RunProcess
 * overload adds the process it starts to one shared static list, and KillRunningProcesses later
 * uses that list to wait for any still running and then end them. Output is read to its end before
 * the exit code is taken.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using RMM.Shared;

namespace RMM.Installer.Common
{
    public static class ProcessHelper
    {
        /// <summary>
        /// Created by the first RunProcess call and never cleared. KillRunningProcesses reads it
        /// without a null check, so at least one RunProcess call must come before it.
        /// </summary>
        private static List<Process>? RunningProcesses;

        public static async Task<Tuple<int, string>> RunProcess(string path, string arguments)
        {
            Guard.NotNullOrWhiteSpace(path, nameof(path));
            Guard.NotNull(arguments, nameof(arguments));

            // Completed by the Exited handler. Its value is never used; only the completion
            // matters.
            var taskCompletionSource = new TaskCompletionSource<object?>();
            
            using var process = new Process()
            {
                StartInfo = new ProcessStartInfo(path, arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                },
                EnableRaisingEvents = true
            };

            RunningProcesses ??= new List<Process>();
            RunningProcesses.Add(process);

            // Attached before Start, so an exit that follows the start at once can't be missed.
            // Setting EnableRaisingEvents above is what makes Exited fire at all.
            process.Exited += (s, e) => taskCompletionSource.TrySetResult(null);

            bool started = process.Start();

            if (!started)
            {
                throw new Exception($"Prozess \"{path}\" konnte nicht gestartet werden.");
            }

            // Standard output is read to its end before the exit is awaited, so a child that writes
            // more than the pipe holds is not blocked.
            string output = await process.StandardOutput.ReadToEndAsync();
            await taskCompletionSource.Task;

            // ExitCode can only be read once the process has exited, which the awaited task
            // ensures.
            return Tuple.Create(process.ExitCode, output);
        }

        /// <summary>
        /// Serializes input with DataContractJsonSerializer and writes it as one line on standard
        /// input, then parses all of standard output as a single JSON value of type TOutput. A null
        /// arguments value becomes an empty string.
        /// </summary>
        public static async Task<Tuple<int, TOutput>> RunProcess<TInput, TOutput>(string filePath, string? arguments, TInput input)
        {
            Guard.NotNullOrWhiteSpace(filePath, nameof(filePath));
            Guard.NotNull(input, nameof(input));

            using var process = new Process();

            RunningProcesses ??= new List<Process>();
            RunningProcesses.Add(process);

            var processStartInfo = new ProcessStartInfo(filePath, arguments ?? string.Empty)
            {
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            process.StartInfo = processStartInfo;

            bool started = process.Start();
            if (!started)
            {
                throw new Exception($"Process \"{filePath}\" konnte nicht gestartet werden.");
            }

            // The serializer writes UTF-8 bytes into memory. Those bytes are decoded back to a
            // string so they can go through the StandardInput text writer, followed by a newline.
            var inputSerializer = new DataContractJsonSerializer(typeof(TInput));
            using (var inputStream = new MemoryStream())
            {
                inputSerializer.WriteObject(inputStream, input);
                await process.StandardInput.WriteLineAsync(Encoding.UTF8.GetString(inputStream.ToArray()));
            }

            // ReadToEndAsync completes only when the child closes its standard output. Any text
            // that isn't one valid JSON value for TOutput makes ReadObject throw.
            string output = await process.StandardOutput.ReadToEndAsync();
            using (var outputStream = new MemoryStream(Encoding.UTF8.GetBytes(output)))
            {
                var outputSerializer = new DataContractJsonSerializer(typeof(TOutput));
                var outputObject = (TOutput)outputSerializer.ReadObject(outputStream);

                // Still needed after the output has ended, because ExitCode can only be read from
                // a process that has exited.
                process.WaitForExit();

                return Tuple.Create(process.ExitCode, outputObject);
            }
        }

        /// <summary>
        /// Works like the input variant but writes nothing to standard input, although that stream
        /// is still redirected.
        /// </summary>
        public static async Task<Tuple<int, TOutput>> RunProcess<TOutput>(string filePath, string arguments)
        {
            Guard.NotNullOrWhiteSpace(filePath, nameof(filePath));

            using var process = new Process();

            RunningProcesses ??= new List<Process>();
            RunningProcesses.Add(process);

            var processStartInfo = new ProcessStartInfo(filePath, arguments ?? string.Empty)
            {
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            process.StartInfo = processStartInfo;

            bool started = process.Start();
            if (!started)
            {
                throw new Exception($"Process \"{filePath}\" konnte nicht gestartet werden.");
            }

            string output = await process.StandardOutput.ReadToEndAsync();
            using (var outputStream = new MemoryStream(Encoding.UTF8.GetBytes(output)))
            {
                var outputSerializer = new DataContractJsonSerializer(typeof(TOutput));
                var outputObject = (TOutput)outputSerializer.ReadObject(outputStream);

                process.WaitForExit();

                return Tuple.Create(process.ExitCode, outputObject);
            }
        }

        /// <summary>
        /// Waits in parallel for every process in the list, up to 600000 ms (ten minutes) each, and
        /// kills those still running when the wait ends. The caller is blocked until all of them
        /// are done. Exceptions, such as those from processes RunProcess has already disposed, are
        /// swallowed so that one entry can't stop the others.
        /// </summary>
        public static void KillRunningProcesses()
        {
            // ReSharper disable once AssignNullToNotNullAttribute
            Task.WaitAll(RunningProcesses.Select(x
                => Task.Run(() =>
                {
                    try
                    {
                        if (!x.WaitForExit(600000))
                        {
                            x.Kill();
                        }
                    }
                    catch
                    {
                    }
                }))
                .ToArray());
        }
    }
}
