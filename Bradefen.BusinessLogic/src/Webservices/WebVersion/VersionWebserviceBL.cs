/*
 * Returns the webservice version by delegating to a VersionBL built on the same DAO session, with
 * no other logic here.
 */
using System;
using Bradefen.BusinessLogic.WebVersion;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.WebServices.WebVersion
{
    public class VersionWebserviceBL : BaseBL
    {
        public VersionWebserviceBL(DAOSession session) : base(session)
        {
        }

        public Version GetWebserviceVersion()
        {
            return new VersionBL(Session).GetWebserviceVersion();
        }
    }
}
