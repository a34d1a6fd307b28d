/*
 * Pings a host and reports success as a bool. It can first start ipconfig /flushdns without a
 * window on a thread-pool thread. Any exception, whether from starting the process or from the
 * ping, yields false instead of propagating. A null reply or any status other than Success also
 * gives false.
 */
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace Bradefen.Core.Extensions
{
    public static class PingExtensions
    {
        public static async Task<bool> TryPingAsync(this Ping ping, string hostName, bool flushDns = false)
        {
            try
            {
                if (flushDns)
                {
                    await Task.Run(() =>
                    {
                        Process process = new Process();
                        process.StartInfo.FileName = "ipconfig.exe";
                        process.StartInfo.Arguments = "/flushdns";
                        process.StartInfo.RedirectStandardOutput = true;
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.CreateNoWindow = true;
                        process.Start();
                        process.Close();
                        process.Dispose();
                        process = null;
                    });
                }

                PingReply pingResult = await ping.SendPingAsync(hostName);

                return pingResult?.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
