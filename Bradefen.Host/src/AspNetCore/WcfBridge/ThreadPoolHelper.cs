/*
 * When the web service configuration enables it, multiplies the thread pool's minimum and maximum
 * worker and I/O completion thread counts by ten, raising the minimums before the maximums.
 */
using System.Threading;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

namespace Bradefen.Host.AspNetCore.WcfBridge
{
    public static class ThreadPoolHelper
    {
        public static void IncreaseThreadPool()
        {
            if (WebServiceConfigHelper.Current.UseIncreasedThreadPool)
            {
                ThreadPool.GetMinThreads(out var workerThreadsMin, out var cp);
                ThreadPool.SetMinThreads(workerThreadsMin * 10, cp * 10);

                ThreadPool.GetMaxThreads(out var workerThreadsMax, out var cpMax);
                ThreadPool.SetMaxThreads(workerThreadsMax * 10, cpMax * 10);
            }
        }

    }
}
