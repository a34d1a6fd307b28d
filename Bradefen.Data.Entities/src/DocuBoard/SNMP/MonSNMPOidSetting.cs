/*
 * An SNMP check definition for a device. It gives the OID or OID range to read, how to filter the
 * result, how to compare it against the OK, warning and error values, and how to map returned
 * values to descriptions.
 */
using Bradefen.Interfaces.DocuBoard.SNMP;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.SNMP
{
	public class MonSNMPOidSetting : BaseEntity
	{
		public MonSNMPOidSetting()
		{
		}

		#region Properties

		public virtual int MonSNMPOidDeviceI3D { get; set; }

		public virtual MonSNMPOidTypeKind Type { get; set; }

		public virtual string FileName { get; set; }

		public virtual string Description { get; set; }

		public virtual string Oid { get; set; }

		/// <summary>
		/// When this is true, OidRegionFrom and OidRegionTo give the range. Both are ints that read
		/// 0 when they are not set.
		/// </summary>
		public virtual bool WithOidRegion { get; set; }

		public virtual int OidRegionFrom { get; set; }

		public virtual int OidRegionTo { get; set; }

		public virtual string RegexExpression { get; set; }

		/// <summary>
		/// Compares the read value against OkValue, WarningValue and ErrorValue, which are all
		/// stored as strings.
		/// </summary>
		public virtual MonSNMPCheckOperatorKind Operator { get; set; }

		public virtual string OkValue { get; set; }

		public virtual string WarningValue { get; set; }

		public virtual string ErrorValue { get; set; }

		public virtual string Function { get; set; }

		/// <summary>
		/// A self-referencing list of further settings used by Function. It stays null until it is
		/// assigned.
		/// </summary>
		public virtual IList<MonSNMPOidSetting> FunctionOidList { get; set; }

		public virtual MonSNMPResultDataTypeKind ResultDataType { get; set; }

		/// <summary>
		/// Pairs raw returned values with descriptions.
		/// </summary>
		public virtual IList<MonSNMPOidSettingReturnValue> ReturnValues { get; set; }

		#endregion
	}

	public class MonSNMPOidSettingReturnValue : BaseEntity
	{
		public virtual string Value { get; set; }

		public virtual string Description { get; set; }
	}
}
