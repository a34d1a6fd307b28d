/*
 * Defines an upgrade step that returns two statements in order: it drops the ExchangeCredentials
 * table, then changes one setting row in Stammdat.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11050 : BaseScriptMethod
	{
		public override int ScriptNumber
		{
			get
			{
				return 11050;
			}
		}

		public override ScriptMethodKind MethodKind
		{
			get
			{
				return ScriptMethodKind.TableManipulation;
			}
		}

		public override ScriptCollectionSource ScriptCollection
		{
			get
			{
				return ScriptCollectionSource.SQLScriptCollection4;
			}
		}

		public override System.Version ApplicationVersion
		{
			get { return new System.Version(2, 0, 2103, 0); }
		}

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return this.dropExchangeCredentialsTable;
			yield return this.updateMailClient;
		}

		/// <summary>
		/// Neither statement has an existence check.
		/// </summary>
		private string dropExchangeCredentialsTable = "Drop Table ExchangeCredentials"; 

		/// <summary>
		/// The row with I3D 522 changes only while Wert is 4, and is then set to 1. Any other value
		/// is left untouched, so running the statement again changes nothing more.
		/// </summary>
		private string updateMailClient = "Update Stammdat SET Wert = 1 WHERE I3D = 522 And Wert = 4"; 
	}
}
