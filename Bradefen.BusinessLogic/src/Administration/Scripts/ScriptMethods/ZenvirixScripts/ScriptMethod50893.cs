/*
 * Upgrade script for version 11.0.2603. For each listed table it yields one SQL statement that
 * adds an index named <table>_DeviceI3D on DeviceI3D unless an existing index already leads with
 * that column.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
	internal class ScriptMethod50893 : BaseScriptMethod
	{
		private static readonly string[] TablesToIndex =
		[
			"AssetManagementSecurityIssues",
			"AssetManagementWindowsUpdates",
			"AssetManagmentDeviceWindowsUpdatePolicy",
			"FentaLioDeviceInformation",
			"MonCheckBundleToDeviceAssignments",
			"MonCheckToDeviceAssignments",
			"MonServiceMode"
		];

		public override Version ApplicationVersion => new(11, 0, 2603);

		public override IEnumerable<string> GetSqlQueries()
		{
			foreach (string tableName in TablesToIndex)
			{
				yield return ScriptHelpers.AddIndexIfLeadingColumnNotIndexed(tableName, "DeviceI3D", tableName + "_DeviceI3D");
			}
		}
	}
}
