/*
 * Reads, saves and deletes AzureSecretKeyCredential rows through the session's generic DAO.
 * Lookups and deletes by filter share CreateFilterExpression, which turns each non-empty filter
 * list into a membership test. Every list test is joined by AND. Saving stages the entity with
 * SaveOrUpdate and then awaits FlushChanges on the same session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Azure;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter;

namespace Bradefen.BusinessLogic.Monitoring.Azure
{
    public class AzureSecretKeyCredentialBL : BaseBL
    {
        /// <summary>
        /// Hands the DAO session to BaseBL; every method here reaches the DAO and the flush through
        /// the inherited Session.
        /// </summary>
        public AzureSecretKeyCredentialBL(DAOSession session) : base(session)
        {

        }

        /// <summary>
        /// Gets an AzureSecretKeyCredential by id.
        /// </summary>
        /// <param name="id">The ID of the AzureSecretKeyCredential.</param>
        /// <returns>The <see cref="AzureSecretKeyCredential"/>.</returns>
        public async Task<AzureSecretKeyCredential>
            GetAzureSecretKeyCredentialsById(int id)
        {
            // The id is guarded before the DAO call, so a zero or negative id is meant to stop
            // here and never reach GetById.
            Guard.NotNegativeOrZero(id, nameof(id));
            var azureSecretKeyCredentialsResult = await Session.GetGenericDAO<AzureSecretKeyCredential>().GetById(id);
            return azureSecretKeyCredentialsResult;
        }
        /// <summary>
        /// Gets a list of AzureSecretKeyCredential by filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>List of <see cref="AzureSecretKeyCredential"/>.</returns>
        public async Task<List<AzureSecretKeyCredential>> GetAzureSecretKeyCredentialsByFilter(AzureSecretKeyCredentialFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // A filter whose lists are all null or empty builds the predicate f => true, so this
            // returns every credential.
            var azureSecretKeyCredentialResultList = await Session.GetGenericDAO<AzureSecretKeyCredential>().GetEntityList(CreateFilterExpression(filter));
            return azureSecretKeyCredentialResultList.ToList();
        }
        /// <summary>
        /// Saves an azureSecretKeyCredential
        /// </summary>
        /// <param name="objectToSave">The AzureSecretKeyCredential to save.</param>
        /// <returns>The <see cref="AzureSecretKeyCredential"/>.</returns>
        public async Task<AzureSecretKeyCredential> SaveOrUpdateAzureSecretKeyCredentials(AzureSecretKeyCredential objectToSave)
        {
            Guard.NotNull(objectToSave, nameof(objectToSave));
            // FlushChanges is awaited after SaveOrUpdate and before the method returns, and the
            // caller gets back the instance it passed in.
            await Session.GetGenericDAO<AzureSecretKeyCredential>().SaveOrUpdate(objectToSave, false, false);
            await Session.FlushChanges();
            return objectToSave;
        }
        /// <summary>
        /// Deletes AzureSecretKeyCredential by filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>List of Int of deleted <see cref="AzureSecretKeyCredential"/>.</returns>
        public async Task<List<int>> DeleteAzureSecretKeyCredentialsByFilter(AzureSecretKeyCredentialFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // The guard condition is true only when all six lists are null or empty, which is
            // exactly the filter that CreateFilterExpression would turn into f => true and so
            // match every row; a delete needs at least one populated list.
            Guard.Not(!filter.I3D.EmptyIfNull().Any() && !filter.CustomerI3D.EmptyIfNull().Any() && !filter.CustomerSiteI3D.EmptyIfNull().Any() && !filter.TenantID.EmptyIfNull().Any() && !filter.ClientID.EmptyIfNull().Any() && !filter.SecretValue.EmptyIfNull().Any(),
                "Filter must not be empty");

            // The I3D values returned by the DAO for the deleted rows are copied into a new list.
            var azureSecretKeyCredentialDeleted = await Session.GetGenericDAO<AzureSecretKeyCredential>().DeleteWithI3DReturn<AzureSecretKeyCredential>(CreateFilterExpression(filter));
            return azureSecretKeyCredentialDeleted.ToList();
        }
        #region Private Methods
        /// <summary>
        /// Expression helper for the filter search
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>the predicate</returns>
        private System.Linq.Expressions.Expression<Func<AzureSecretKeyCredential, bool>>
            CreateFilterExpression(AzureSecretKeyCredentialFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // Starting from true lets each populated list narrow the match with AND, while null or
            // empty lists add nothing. Example: CustomerI3D = [5] and TenantID = ["t1"] gives true
            // AND CustomerI3D in [5] AND TenantID in ["t1"].
            System.Linq.Expressions.Expression<Func<AzureSecretKeyCredential, bool>> predicate = f => true;

            // When the list is null, ?.Count yields a null int?, and null > 0 is false, so null
            // and empty lists are skipped alike.
            if (filter.I3D?.Count > 0)
            {
                predicate = predicate.And(a => filter.I3D.Contains(a.I3D));
            }
            if (filter.CustomerI3D?.Count > 0)
            {
                predicate = predicate.And(a => filter.CustomerI3D.Contains(a.CustomerI3D));
            }
            if (filter.CustomerSiteI3D?.Count > 0)
            {
                // CustomerSiteI3D is cast to int so it can be tested against the filter's int
                // list.
                predicate = predicate.And(a => filter.CustomerSiteI3D.Contains((int)a.CustomerSiteI3D));
            }
            if (filter.TenantID?.Count > 0)
            {
                predicate = predicate.And(a => filter.TenantID.Contains(a.TenantID));
            }
            if (filter.ClientID?.Count > 0)
            {
                predicate = predicate.And(a => filter.ClientID.Contains(a.ClientID));
            }
            if (filter.SecretValue?.Count > 0)
            {
                predicate = predicate.And(a => filter.SecretValue.Contains(a.SecretValue));
            }

            return predicate;
        }
        #endregion
    }
}
