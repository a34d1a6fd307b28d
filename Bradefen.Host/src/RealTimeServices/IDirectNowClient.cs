/*
 * Declares the calls a DirectNow real-time client receives: a new command and new information.
 */
using TaldaLia.Bradefen.WebServices.Entities.DirectNow;
using System.Threading.Tasks;

namespace Bradefen.Host.RealTimeServices
{
    public interface IDirectNowClient
    {
        Task NewCommand(DirectNowCommandDTO message);
        Task NewInformation(DirectNowInformationDTO message);
    }
}
