/*
 * Lets the web service layer start copying RiverSuite devices into Bradefen by delegating to a
 * SyncRiverSuiteDevicesToBradefenBL created on the caller's DAOSession.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring.CustomerSync;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync
{
    public class SyncRiverSuiteDevicesToBradefenWebServiceBL : BaseBL
    {
        private readonly SyncRiverSuiteDevicesToBradefenBL _syncRiverSuiteDevicesToBradefenBL;

        public SyncRiverSuiteDevicesToBradefenWebServiceBL(DAOSession session) : base(session)
        {
            _syncRiverSuiteDevicesToBradefenBL = new SyncRiverSuiteDevicesToBradefenBL(session);
        }

        /// <summary>
        /// Takes no user or arguments, and the Result of the inner sync is passed back as it is.
        /// </summary>
        public async Task<Result> SyncRiverSuiteDevicesToBradefen()
        {
            Result result = await _syncRiverSuiteDevicesToBradefenBL.SyncRiverSuiteDevicesToBradefen();

            return result;
        }
    }
}
