using System;
using Bradefen.Interfaces.BL;
using NLog;
using NHibernate;
using ISession = NHibernate.ISession;
namespace Bradefen.DAO
{
    /// <summary>
    /// Extensions to NHibernate Session for safe saving and logging if exceptions
    /// Nhibernate Session is the equivalent to an external datasource (i.e. the database) not to a NHibernate Session
    /// </summary>
    public static class SessionExtensibility
    {
        /// <summary>
        /// Extension to execute NHibernate saves in a safe way. Catches all exceptions and logs them
        /// </summary>
        /// <typeparam name="TResult">Return type of the saved entity</typeparam>
        /// <param name="session">Session of the generic DAO</param>
        /// <param name="method">session.Save, session.Update, session.SaveOrUpdate or other save/ create/ update sessions</param>
        /// <returns>Result with the created or created and updated object or an empty result with the exception that was thrown while saving</returns>
        public static Result<TResult> ExecuteSave<TResult>(this DAOSession session, Func<ISession, TResult> method)
        {
            // Any exception thrown by the method is logged and turned into a failed Result instead
            // of propagating, so callers must check the Result.
            var logger = LogManager.GetCurrentClassLogger();
            try
            {
                return Result<TResult>.AsSuccess(method.Invoke(session.GetSession()));
            }
            catch (Exception e)
            {
                logger.Error(e, e.Message);
                return Result<TResult>.FromException(e);
            }
        }
    }
}
