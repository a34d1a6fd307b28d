/*
 * Redefines cvw_MasterDataList as a thin projection over MasterDataList that renames InfoShort to
 * Place, DirectoryI3D to DocDiri3D and CustomerName to Customer, and now includes IsMsp.
 */
using Bradefen.DAO;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11382 : BaseScriptMethod
    {
        /// <summary>
        /// Selecting mdl.IsMsp only works once MasterDataList exposes that column, as the
        /// definition in ScriptMethod11380 does.
        /// </summary>
        private const string _updateMasterDataListView = @"ALTER VIEW [dbo].[cvw_MasterDataList]
AS
SELECT
    mdl.I3D,
    mdl.Caption,
    mdl.InfoShort AS Place,
    mdl.CustomerI3D,
    mdl.ContactPersonI3D,
    mdl.AddressI3D,
    mdl.Date,
    mdl.IsActive,
    mdl.DirectoryI3D AS DocDiri3D,
    mdl.CustomerName Customer,
    mdl.ArticleCode,
    mdl.ContactPerson ContactPerson,
    mdl.SerialNumberI3D SerialNumberI3D,
    mdl.SerialNumber SerialNumber,
    mdl.FreeInventoryNumber,
    mdl.ContractI3D,
	mdl.IsMsp
FROM
    MasterDataList mdl";
        public override Version ApplicationVersion => new Version(2, 0, 2210, 0);
        public override IEnumerable<String> GetSqlQueries()
        {
            yield return _updateMasterDataListView;
        }
    }
}
