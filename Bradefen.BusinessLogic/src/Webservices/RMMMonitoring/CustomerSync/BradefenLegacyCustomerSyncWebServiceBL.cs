/*
 * Exposes legacy customer synchronisation to the web service layer by forwarding each call to a
 * BradefenLegacyCustomerSyncBL built on the same DAOSession, so both objects work against one
 * session.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring.CustomerSync;
using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities;
using NLog;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync
{
    public class BradefenLegacyCustomerSyncWebServiceBL : BaseBL
    {
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        private readonly BradefenLegacyCustomerSyncBL _legacySyncBl;

        public BradefenLegacyCustomerSyncWebServiceBL(DAOSession session) : base(session)
        {
            _legacySyncBl = new BradefenLegacyCustomerSyncBL(session);
        }

        /// <summary>
        /// Awaits the inner sync for the given user and returns its Result unchanged, with no
        /// mapping or checks added here.
        /// </summary>
        public async Task<Result> SyncBradefenCustomers(LoggedInUser user)
        {
            return await _legacySyncBl.SyncBradefenCustomers(user);
        }
    }
}
