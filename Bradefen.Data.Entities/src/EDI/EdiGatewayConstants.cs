/*
 * Two static helpers build new lists that pair a German caption with gateway kind and server kind
 * values, in a fixed order that starts with None. These lists can serve as selection sources. Each
 * call allocates a fresh list, so a caller may change its copy without affecting other callers.
 */
using System.Collections.Generic;

using Bradefen.Common.CustomClasses;

namespace Bradefen.Data.Entities.EDI
{
    public static class EdiGatewayKindExtensions
    {
        #region Methods

        /// <summary>
        /// Returns three entries: None, Avnet and BbgBundesbeschaffung.
        /// </summary>
        public static IList<GenericValueClass<EdiGatewayKind>> GetAllGatewayKinds()
        {
            List<GenericValueClass<EdiGatewayKind>> newPropList = new List<GenericValueClass<EdiGatewayKind>>
            {
                new GenericValueClass<EdiGatewayKind>("Keine", EdiGatewayKind.None),
                new GenericValueClass<EdiGatewayKind>("Avnet", EdiGatewayKind.Avnet),
                new GenericValueClass<EdiGatewayKind>("BBG-Bundesbeschaffung", EdiGatewayKind.BbgBundesbeschaffung)
            };

            return newPropList;
        }

        #endregion
    }

    public static class EdiGatewayServerKindExtensions
    {
        #region Methods

        /// <summary>
        /// Returns four entries: None, file server, FTP server and web service.
        /// </summary>
        public static IList<GenericValueClass<EdiGatewayServerKind>> GetAllServerKinds()
        {
            List<GenericValueClass<EdiGatewayServerKind>> newPropList = new List<GenericValueClass<EdiGatewayServerKind>>
            {
                new GenericValueClass<EdiGatewayServerKind>("Keine", EdiGatewayServerKind.None),
                new GenericValueClass<EdiGatewayServerKind>("Datei", EdiGatewayServerKind.FileServer),
                new GenericValueClass<EdiGatewayServerKind>("FTP-Server", EdiGatewayServerKind.FtpServer),
                new GenericValueClass<EdiGatewayServerKind>("Web-Service", EdiGatewayServerKind.WebService)
            };

            return newPropList;
        }

        #endregion
    }
}
