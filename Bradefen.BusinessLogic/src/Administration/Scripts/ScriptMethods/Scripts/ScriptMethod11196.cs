/*
 * Redefines the SQL view cvw_MasterDataList, which lists each MasterDataList row with its
 * customer, its contact person and the article and serial number of its main item; GetSqlQueries
 * yields the ALTER VIEW as its only query.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11196 : BaseScriptMethod
    {
        public override int ScriptNumber => 11196;

        public override Version ApplicationVersion => new (2, 0, 2201, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _update;
        }

        /// <summary>
        /// All joins are LEFT OUTER, so a list without a main item still appears, with an empty
        /// ArticleCode and NULL serial columns. Several main items or barcodes give several rows
        /// for one list. ContactPerson joins Ansprech and AnsprechVorname with a comma when both
        /// exist, for example "A,B". If either is NULL, the concatenation is NULL under the default
        /// null setting, and COALESCE falls back to whichever name is present.
        /// </summary>
        private string _update = " \r\n            \tALTER VIEW [dbo].[cvw_MasterDataList]\r\n\t\t\t\tAS\r\n\t\t\t    SELECT\r\n                    mdl.I3D,\r\n                    mdl.Caption,\r\n                    mdl.InfoShort AS Place,\r\n                    mdl.CustomerI3D,\r\n                    mdl.ContactPersonI3D,\r\n                    mdl.AddressI3D,\r\n                    mdl.Date,\r\n                    mdl.IsActive,\r\n                    mdl.DirectoryI3D AS DocDiri3D,\r\n                    k.Name Customer,\r\n                    ISNULL(A.Artikelcode, '') ArticleCode,\r\n                    COALESCE(p.Ansprech + ',' + p.AnsprechVorname, p.Ansprech, p.AnsprechVorname) ContactPerson,\r\n                    B.I3D SerialNumberI3D,\r\n                    B.Barcode SerialNumber,\r\n                \tmdl.FreeInventoryNumber,\r\n                \tmdl.ContractI3D\r\n                FROM\r\n                    MasterDataList mdl\r\n                    LEFT OUTER JOIN MasterDataListItems di ON di.IsMainItem = 1 AND di.HeadI3D = mdl.I3D\r\n                    LEFT OUTER JOIN ARTIK A ON A.I3D = di.ArticleI3D\r\n                    LEFT OUTER JOIN Kunden k ON k.I3D = mdl.CustomerI3D\r\n                    LEFT OUTER JOIN Personen p ON p.I3D = mdl.ContactPersonI3D\r\n                    LEFT OUTER JOIN Barcode B ON B.GeraetePosI3D = di.i3d";
    }
}
