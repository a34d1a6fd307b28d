/*
 * Retypes four date columns on EdiOrderResponseHead and four on EdiInvoiceHead to datetime2(0),
 * then widens EDIManagementLog.Comment to nvarchar(2000). Each change is a separate raw ALTER
 * TABLE string, tagged with version 2.0.2211.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11395 : BaseScriptMethod
	{
		public override Version ApplicationVersion
		{
			get
			{
				return new Version(2, 0, 2211, 0);
			}
		}

		/// <summary>
		/// datetime2(0) keeps no fractional seconds, so stored values lose their sub-second part.
		/// No NULL or NOT NULL is given, so nullability follows the server's ALTER COLUMN defaults.
		/// </summary>
		private string _alterOrder1 =
		@"
alter table EdiOrderResponseHead
alter column SupplierOrderDate datetime2(0)";

		private string _alterOrder2 =
		@"
alter table EdiOrderResponseHead
alter column DeliveryDateStart datetime2(0)";

		private string _alterOrder3 =
		@"
alter table EdiOrderResponseHead
alter column DeliveryDateEnd datetime2(0)";

		private string _alterOrder4 =
		@"
alter table EdiOrderResponseHead
alter column SourceOrderDate datetime2(0)";

		private string _alterInvoice1 =
		@"
alter table EdiInvoiceHead
alter column SupplierInvoiceDate datetime2(0)";

		private string _alterInvoice2 =
		@"
alter table EdiInvoiceHead
alter column DeliveryDateStart datetime2(0)";

		private string _alterInvoice3 =
		@"
alter table EdiInvoiceHead
alter column DeliveryDateEnd datetime2(0)";

		private string _alterInvoice4 =
		@"
alter table EdiInvoiceHead
alter column SourceOrderDate datetime2(0)";

		/// <summary>
		/// If a stored Comment is longer than 2000 characters, this statement fails.
		/// </summary>
		private string _alterLog =
		@"
alter table EDIManagementLog
alter column Comment nvarchar(2000)";

		/// <summary>
		/// The iterator hands out the nine strings lazily and in this order; a caller that stops
		/// early never receives the later ones.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _alterOrder1;
			yield return _alterOrder2;
			yield return _alterOrder3;
			yield return _alterOrder4;

			yield return _alterInvoice1;
			yield return _alterInvoice2;
			yield return _alterInvoice3;
			yield return _alterInvoice4;

			yield return _alterLog;
		}
	}
}
