/*
 * Declares the service's contracts, IBradefenRestService and IDisposable, along with the
 * business-logic session it shares. Every endpoint in the other partial files resolves its
 * business-logic object through this Session before doing any work.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.OwnDeploymentPackage;
using Bradefen.BusinessLogic.WebServices.Logos;
using Bradefen.Common;
using Bradefen.Data.Entities.Administration.Archive;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.DataRepository.Mapper;
using Bradefen.Host.Extensions;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.OwnDeployablePackage;
using TaldaLia.Bradefen.WebServices.Entities.Logos;
using TaldaLia.Bradefen.WebServices.Entities.OfficeReport;
using System.Collections.Concurrent;
using System.ServiceModel;
using Bradefen.Data.Entities.Administration;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// The property is get-only, so it can be assigned only in a constructor or initializer.
        /// All endpoints of one service instance share this session.
        /// </summary>
        public BLSession Session { get; }
    }
}
