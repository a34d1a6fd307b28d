/*
 * Three static helpers each return a new list holding the same three setting kinds, None, Import
 * and Export, in that order. They differ only in the caption given to each value, so the same enum
 * value shows up with different text depending on which list a caller binds. None is the value
 * whose caption varies most.
 */
using System.Collections.Generic;

using Bradefen.Common.CustomClasses;

namespace Bradefen.Data.Entities.EDI
{
    public static class EdiGatewaySettingKindExtensions
    {
        #region Methods

        /// <summary>
        /// None is captioned "Keine", and Import and Export get longer German captions.
        /// </summary>
        public static IList<GenericValueClass<EdiGatewaySettingKind>> GetAllSettingKinds()
        {
            List<GenericValueClass<EdiGatewaySettingKind>> newPropList = new List<GenericValueClass<EdiGatewaySettingKind>>
            {
                new GenericValueClass<EdiGatewaySettingKind>("Keine", EdiGatewaySettingKind.None),
                new GenericValueClass<EdiGatewaySettingKind>("Auftragsimport", EdiGatewaySettingKind.Import),
                new GenericValueClass<EdiGatewaySettingKind>("Rechnungsexport", EdiGatewaySettingKind.Export)
            };

            return newPropList;
        }

        /// <summary>
        /// In this list None is captioned "Alle", unlike in the other two.
        /// </summary>
        public static IList<GenericValueClass<EdiGatewaySettingKind>> GetAllFilterSettingKinds()
        {
            List<GenericValueClass<EdiGatewaySettingKind>> newPropList = new List<GenericValueClass<EdiGatewaySettingKind>>
            {
                new GenericValueClass<EdiGatewaySettingKind>("Alle", EdiGatewaySettingKind.None),
                new GenericValueClass<EdiGatewaySettingKind>("Import", EdiGatewaySettingKind.Import),
                new GenericValueClass<EdiGatewaySettingKind>("Export", EdiGatewaySettingKind.Export)
            };

            return newPropList;
        }

        /// <summary>
        /// None gets an empty caption, so it shows up as a blank entry.
        /// </summary>
        public static IList<GenericValueClass<EdiGatewaySettingKind>> GetAllSettingKindsSimple()
        {
            List<GenericValueClass<EdiGatewaySettingKind>> newPropList = new List<GenericValueClass<EdiGatewaySettingKind>>
            {
                new GenericValueClass<EdiGatewaySettingKind>("", EdiGatewaySettingKind.None),
                new GenericValueClass<EdiGatewaySettingKind>("Import", EdiGatewaySettingKind.Import),
                new GenericValueClass<EdiGatewaySettingKind>("Export", EdiGatewaySettingKind.Export)
            };

            return newPropList;
        }

        #endregion
    }
}
