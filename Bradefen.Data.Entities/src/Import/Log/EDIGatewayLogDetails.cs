/*
 * One detail entry of an EDIGatewayLog, tying an object and its asset kind to a description, a
 * state and an optional stored XML file, and deriving display strings from it and from its parent
 * log.
 */
using System;
using System.Linq;
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.EDI;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Sales.CustomerAssets;

namespace Bradefen.Data.Entities.Import.Log
{
    /// <summary>
    /// The EDIGatewayLog-Details.
    /// </summary>
    public class EDIGatewayLogDetails : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual int ObjectI3D { get; set; }
        public virtual AssetKindEnum ObjectArt { get; set; }
        public virtual string Description { get; set; }
        public virtual int State { get; set; }
        public virtual DateTime CreatedDate { get; set; }

        public virtual EDIGatewayLogXml EDIGatewayLOGXml { get; set; }
        /// <summary>
        /// EmployeeKurz and OperationKind read through this back reference to the parent log.
        /// </summary>
        public virtual EDIGatewayLog EDIGatewayLOG { get; set; }

        // NO DB-Properties
        public virtual string ObjectArtStr => Sales.CustomerAssets.AssetKindValues.GetAssetName(this.ObjectArt);
        /// <summary>
        /// Non-positive IDs show as empty: an ObjectI3D of 0 gives "", while 42 gives "42".
        /// </summary>
        public virtual string ObjectNumber => this.ObjectI3D <= 0 ? string.Empty : this.ObjectI3D.ToString();

        public virtual string EmployeeKurz
        {
            get
            {
                // If either link is missing, the property returns an empty string instead of
                // throwing a NullReferenceException.
                if (EDIGatewayLOG == null || EDIGatewayLOG.Employee == null)
                {
                    return string.Empty;
                }
                else
                {
                    return EDIGatewayLOG.Employee.ToString();
                }
            }
        }

        public virtual string OperationKind
        {
            get
            {
                if (EDIGatewayLOG == null || EDIGatewayLOG.EDIGatewaySetting == null)
                {
                    return "";
                }

                // First throws InvalidOperationException when no listed setting kind has a Value
                // equal to the setting's SettingKind.
                return
                    EdiGatewaySettingKindExtensions.GetAllSettingKindsSimple()
                        .First(f => f.Value == EDIGatewayLOG.EDIGatewaySetting.SettingKind).Name;
            }
        }
    }
}
