using Bradefen.Interfaces.BL;
using System;

namespace Bradefen.Interfaces.Administration.Environment
{
	public interface ISqlServerRepository : IBaseRepository
	{
		/// <summary>
		/// Reports through a Result wrapper whether the database user language is acceptable,
		/// rather than returning a bare bool.
		/// </summary>
		Result<bool> IsDatabaseUserLanguageOk();


		/// <summary>
		/// Checks the current Version of the Database
		/// </summary>
		/// <returns></returns>
		Result CheckDatabaseVersion();

		/// <summary>
		/// Updates the User Statistic
		/// </summary>
		/// <param name="action"></param>
		void UpdateApplicationUserStatistic(string action);
	}
}
