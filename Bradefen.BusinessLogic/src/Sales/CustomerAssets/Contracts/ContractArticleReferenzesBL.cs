using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Bradefen.BusinessLogic;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.DAO.AdoNETDataAccess;
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.CustomerAssets.Contracts;

namespace Bradefen.BusinessLogic.Sales.CustomerAssets.Contracts
{
    /// <summary>
    /// Provides all functionality for contract article references.
    /// </summary>
    public class ContractArticleReferenzesBL : BaseBL
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractArticleReferenzesBL"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public ContractArticleReferenzesBL(DAOSession session)
            : base(session)
        {
        }

        /// <summary>
        /// Retrieves a specified contract article reference by its I3D.
        /// </summary>
        /// <returns>The retrieved contract article reference.</returns>
        /// <param name="contractArticleReferenzI3D">The contract article reference I3D of the contract article reference to be retrieved.</param>
        public async Task<Result<ContractArticleReferenzes>> ContractArticleReferenzesByI3D(int contractArticleReferenzI3D)
        {
            // The entity is wrapped as success even when nothing is found for the I3D.
            var entity = await Session.GetGenericDAO<ContractArticleReferenzes>().GetById(contractArticleReferenzI3D);
            return Result<ContractArticleReferenzes>.AsSuccess(entity);
        }

        /// <summary>
        /// Saves or updates a contract article reference.
        /// </summary>
        /// <param name="contractArticleReferenz">The contract article reference to be saved or updated.</param>
        public async Task<Result<ContractArticleReferenzes>> SaveOrUpdateContractArticleReferenz(ContractArticleReferenzes contractArticleReferenz)
        {
            // The returned entity is the one from the DAO, which callers should use instead of the
            // passed instance.
            var entity = await Session.GetGenericDAO<ContractArticleReferenzes>().SaveOrUpdate(contractArticleReferenz);
            return Result<ContractArticleReferenzes>.AsSuccess(entity);
        }

        /// <summary>
        /// Retrieves contract article references from the database by the filter parameters.
        /// </summary>
        /// <param name="filter">The filter with different parameters to get specific contract article references.</param>
        /// <returns>The filtered list of contract article references.</returns>
        public async Task<Result<IList<ContractArticleReferenzes>>> ContractArticleReferenzesListByFilter(ContractArticleReferenzesFilter filter)
        {
            var filterExpr = DoCreateFilterExpression(filter);
            var list = await Session.GetGenericDAO<ContractArticleReferenzes>().GetEntityList(filterExpr);
            return Result<IList<ContractArticleReferenzes>>.AsSuccess(list);
        }

        /// <summary>
        /// Saves or updates contract article references.
        /// </summary>
        /// <param name="contractArticleReferenzes">The list of contract article references to be saved or updated.</param>
        public async Task<Result<IList<ContractArticleReferenzes>>> SaveOrUpdateContractArticleReferenzes(IList<ContractArticleReferenzes> contractArticleReferenzes)
        {
            // Saved entities are collected in input order; an exception from any save stops the
            // loop with earlier items already handed to the session.
            var savedList = new List<ContractArticleReferenzes>();

            foreach (var contractArticleReferenz in contractArticleReferenzes)
            {
                var entity = await Session.GetGenericDAO<ContractArticleReferenzes>().SaveOrUpdate(contractArticleReferenz);
                savedList.Add(entity);
            }

            return Result<IList<ContractArticleReferenzes>>.AsSuccess(savedList);
        }

        /// <summary>
        /// Deletes contract article references.
        /// </summary>
        /// <param name="contractArticleReferenzes">The list of contract article references to be deleted.</param>
        public async Task<Result> DeleteContractArticleReferenzes(IList<ContractArticleReferenzes> contractArticleReferenzes)
        {
            // Each reference is deleted on its own; an exception part way leaves earlier deletions
            // in the session.
            foreach (var contractArticleReferenz in contractArticleReferenzes)
            {
                await Session.GetGenericDAO<ContractArticleReferenzes>().Delete(contractArticleReferenz);
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// Check if an RMM article has been used anywhere else in the contracts of the same customer
        /// </summary>
        /// <returns>result</returns>
        /// <param name="contractI3D">The I3D of the contract to be excluded from the check.</param>
        /// <param name="rmmArticleReferenzI3D">The I3D of the RMM article assignment to be checked.</param>
        public Result<bool> IsRMMArticleBySameCustomerContracts(int contractI3D, int rmmArticleReferenzI3D)
        {
            // Both I3Ds must be positive; zero or negative values are rejected before any SQL
            // runs.
            Guard.NotNegativeOrZero(contractI3D, nameof(contractI3D));
            Guard.NotNegativeOrZero(rmmArticleReferenzI3D, nameof(rmmArticleReferenzI3D));

            // Counts references to the same article assignment in other contracts of the customer
            // who owns the given contract; the given contract itself is excluded.
            string sqlStatement = "Select COUNT(CAR.I3D) AS Anzahl" +
                                "\r\nfrom ContractArticleReferenzes CAR" +
                                "\r\nInner Join VertragKopf VK ON VK.I3D = CAR.ContractI3D" +
                                "\r\nWhere ContractI3D != @ContractI3D" +
                                "\r\nAnd ArticleAssignmentI3D = @RMMArticleReferenzI3D" +
                                "\r\nAnd VK.KundenID = (Select KundenID from VertragKopf Where I3D = @ContractI3D)";

            // Parameters are bound by name, and @ContractI3D is used twice in the statement with
            // one binding. Errors are thrown rather than returned as a result.
            int contractCount = Session.Advanced.RawSqlAccess.ExecuteScalarTransactionSave<int>(sqlStatement, command =>
            {
                command.AddParameter("ContractI3D"              , contractI3D                           , DbType.Int32);
                command.AddParameter("RMMArticleReferenzI3D"    , rmmArticleReferenzI3D                 , DbType.Int32);
            }).ThrowIfError();

            // True as soon as one other contract of the same customer uses the assignment.
            return Result<bool>.AsSuccess(contractCount > 0);
        }

        private Expression<Func<ContractArticleReferenzes, bool>> DoCreateFilterExpression(ContractArticleReferenzesFilter filter)
        {
            // A null filter is treated as an empty one, so it matches every reference.
            filter ??= new ContractArticleReferenzesFilter();

            Expression<Func<ContractArticleReferenzes, bool>> expr = f => true;

            // Null or empty lists add no condition rather than matching nothing.
            if (filter.ContractArticleReferenzesI3Ds.EmptyIfNull().Any())
            {
                expr = expr.And(f => filter.ContractArticleReferenzesI3Ds.Contains(f.I3D));
            }

            if (filter.ContractI3Ds.EmptyIfNull().Any())
            {
                expr = expr.And(f => filter.ContractI3Ds.Contains(f.ContractI3D));
            }

            if (filter.ArticleAssignmentI3Ds.EmptyIfNull().Any())
            {
                // These conditions go through the ArticleAssignment reference, so they only match
                // references that have an assignment.
                expr = expr.And(f => filter.ArticleAssignmentI3Ds.Contains(f.ArticleAssignment.I3D));
            }

            if (filter.ArticleI3Ds.EmptyIfNull().Any())
            {
                expr = expr.And(f => filter.ArticleI3Ds.Contains(f.ArticleAssignment.ArticleI3D));
            }

            if (filter.ArticleCodes.EmptyIfNull().Any())
            {
                expr = expr.And(f => filter.ArticleCodes.Contains(f.ArticleAssignment.ArticleCode));
            }

            return expr;
        }
    }
}
