/*
 * A single named filter condition whose value, type and comparer are all strings, plus a static
 * set of comparison operator tokens. Filter has an empty constructor and one that sets every
 * member, with IsParamList defaulting to false.
 */
using System.Runtime.Serialization;

namespace Bradefen.Web.FilterArea
{
	[DataContract]
	public class Filter
	{
		public Filter()
		{ }

		public Filter(string parameterName, string value, string type, string comparer, bool isParamList = false)
		{
			ParameterName = parameterName;
			Value = value;
			Type = type;
			Comparer = comparer;
			IsParamList = isParamList;
		}

		[DataMember]
		public string ParameterName { get; set; }

		[DataMember]
		public string Value { get; set; }

		[DataMember]
		public string Type { get; set; }

		[DataMember]
		public string Comparer { get; set; }

		[DataMember]
		public bool IsParamList { get; set; }
	}

	public static class FilterComparer
	{
		/// <summary>
		/// The new modifier hides the inherited static object.Equals, so FilterComparer.Equals here
		/// means the "=" token rather than the comparison method.
		/// </summary>
		public static new string Equals = "=";

		public static string Greater = ">";

		public static string Lesser = "<";

		public static string NotEqual = "!=";

		public static string GreaterOrEqual = ">=";

		public static string LesserOrEqual = "<=";

		public static string Like = "like";
	}
}
