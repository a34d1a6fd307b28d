/*
 * Defines migration script 11047, which yields two UPDATE statements on MailVorlagen. Each
 * replaces the placeholder '@@RechnungsNr@@' with '@@RechnungsNR@@', first in Betreff and then in
 * Body, for rows with ObjectKind 22, TemplatePrio 0 and SubObjectKind 1.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11047 : BaseScriptMethod
	{
		public override int ScriptNumber
		{
			get
			{
				return 11047;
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
			yield return this.updateBetreff;
			yield return this.updateBody;

		}

		/// <summary>
		/// Both statements share the same WHERE filter, so subject and body change on the same
		/// template rows, and running them again leaves the text as it is.
		/// </summary>
		private string updateBetreff = "UPDATE  MailVorlagen Set Betreff = REPLACE(Betreff,'@@RechnungsNr@@', '@@RechnungsNR@@') where ObjectKind = 22 and TemplatePrio = 0 and SubObjectKind = 1";
		/// <summary>
		/// Body is cast to nvarchar(max) so that REPLACE can work on it. Unicode characters
		/// are kept in that cast.
		/// </summary>
		private string updateBody = "UPDATE  MailVorlagen Set Body = REPLACE(cast(Body as nvarchar(max)),'@@RechnungsNr@@', '@@RechnungsNR@@') where ObjectKind = 22 and TemplatePrio = 0 and SubObjectKind = 1";
	}
}
