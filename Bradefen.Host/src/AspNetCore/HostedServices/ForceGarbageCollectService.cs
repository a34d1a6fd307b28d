/*
 * Every ten minutes forces a full garbage collection that also compacts the large object heap.
 */
using Microsoft.Extensions.Hosting;
using System;
using System.Runtime;
using System.Threading.Tasks;

namespace Bradefen.Host.AspNetCore.HostedServices
{
    public class ForceGarbageCollectService : BackgroundService
    {
        protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested)
            {
                await Task.Delay(TimeSpan.FromMinutes(10), stoppingToken);
                // CompactOnce applies only to the next blocking full collection and then resets,
                // so it is set again before each GC.Collect.
                GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
                GC.Collect();
            }
        }
    }
}
