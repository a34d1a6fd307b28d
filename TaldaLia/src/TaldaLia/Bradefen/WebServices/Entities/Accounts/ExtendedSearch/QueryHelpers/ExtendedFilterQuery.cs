using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.QueryHelpers
{
	/// <summary>
	/// Class providing info and methods for extended filter queries
	/// </summary>
	public class ExtendedFilterQuery
	{
		#region Fields

		/// <summary>
		/// Holds every value bound while one query is built, in the order its placeholders were
		/// handed out.
		/// </summary>
		private readonly List<SqlParameter> _parameters;
		/// <summary>
		/// Counts up for each new parameter, so names are unique only within this instance; all
		/// filter nodes of one query must share one instance.
		/// </summary>
		private int _currentID;

		#endregion

		#region Constructors

		public ExtendedFilterQuery()
		{
			_parameters = new List<SqlParameter>();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the generated parameters with this object.
		/// </summary>
		/// <returns>Retrieves the generated parameters with this query info object.</returns>
		public List<SqlParameter> GetParameters()
		{
			// Returns the live list rather than a copy, so any parameters created later show up in
			// it too.
			return _parameters;
		}

		/// <summary>
		/// Converts strings to a list of paramters.
		/// </summary>
		/// <param name="values">The values.</param>
		/// <param name="addPrefixAndSuffixString">Whether to enclose each value in '#'.</param>
		/// <returns>Retrieves a list of parameters converted from the values.</returns>
		public List<string> ConvertToParamList(List<string> values, bool addPrefixAndSuffixString = false)
		{
			// A null or empty input creates no parameters and returns an empty list.
			if (values == null || !values.Any())
			{
				return new List<string>();
			}

			// When wrapping is asked for, "5" is bound as "#5#", which matches the "#id#;" lists
			// that the join subqueries build.
			return addPrefixAndSuffixString
				? CreateParameterList(values.Select(s => "#" + s + "#").Cast<object>().ToList(), SqlDbType.NVarChar)
				: CreateParameterList(values.Cast<object>().ToList(), SqlDbType.NVarChar);
		}

		/// <summary>
		/// Converts a string to parameter string referenced as object in this query.
		/// </summary>
		/// <param name="value">The string to convert.</param>
		/// <returns>Retrieves the a full qualified parameter string which was added to the query.</returns>
		public string ConvertToParam(string value)
		{
			return CreateParameter(value, SqlDbType.NVarChar);
		}

		/// <summary>
		/// Converts a decimal to parameter string referenced as object in this query.
		/// </summary>
		/// <param name="value">The decimal to convert.</param>
		/// <returns>Retrieves the a full qualified parameter string which was added to the query.</returns>
		public string ConvertToParam(decimal value)
		{
			return CreateParameter(value, SqlDbType.Decimal);
		}

		/// <summary>
		/// Converts a date to parameter string referenced as object in this query.
		/// </summary>
		/// <param name="date">The date to convert.</param>
		/// <returns>Retrieves the a full qualified parameter string which was added to the query.</returns>
		public string ConvertToParam(DateTime date)
		{
			return CreateParameter(date, SqlDbType.DateTime);
		}

		private List<string> CreateParameterList(List<object> values, SqlDbType type)
		{
			var valueList = new List<string>();
			foreach (var value in values)
			{
				valueList.Add(CreateParameter(value, type));
			}

			return valueList;
		}

		/// <summary>
		/// Each call adds one NVarChar, Decimal or DateTime parameter and returns the placeholder
		/// text that is put into the SQL.
		/// </summary>
		private string CreateParameter(object value, SqlDbType type)
		{
			// Names are plain sequence numbers: "0", "1", "2" and so on.
			var name = _currentID++.ToString();
			_parameters.Add(new SqlParameter(name, type) { Value = value });
			// The returned placeholder is ":" followed by the name, for example ":0", and it is
			// not the name stored on the SqlParameter.
			return ":" + name;
		}

		#endregion
	}
}
