using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard.AntiVirus;
using Bradefen.Core;
using Bradefen.Data.Entities.DocuBoard.AntiVirus.Bitdefender;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender;
using TaldaLia.Bradefen.WebServices.RestRequests.Antivirus;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;

/// <summary>
/// Provides methods for managing Bitdefender customers and related operations.
/// </summary>
public class BitdefenderWebServiceBL : BaseBL
{
    private readonly BitdefenderBL _bitdefender;

    public BitdefenderWebServiceBL(DAOSession session) : base(session)
    {
        // BitdefenderBL shares this instance's Session, so its operations run on the same DAO
        // session as the caller.
        _bitdefender = new BitdefenderBL(Session);
    }

    #region Save-Methods

    /// <summary>
    /// Saves or updates a Bitdefender company.
    /// </summary>
    /// <param name="request">The request containing company data.</param>
    /// <returns>A result indicating success and the saved company.</returns>
    public async Task<Result<BitdefenderCompanyDTO>> SaveOrUpdateCompany(
     SaveOrUpdateBitdefenderCompanyRequest request)
    {
        // The lambda defers the call until it is inside the helper's try, so a synchronous throw
        // from _bitdefender also becomes an error result.
        return await ExecuteOperationAsync(() => _bitdefender.SaveOrUpdateCompany(request), "Failed to save company");
    }

    public async Task<Result<BitdefenderCompanyDTO>> SaveCustomerFromGravityZone(SaveOrUpdateBitdefenderCompanyRequest request)
    {
        return await ExecuteOperationAsync(() => _bitdefender.SaveCustomerFromGravityZone(request), "Failed to save company from GravityZone");
    }
    #endregion

    #region Delete-Methods

    /// <summary>
    /// Deletes a Bitdefender company.
    /// </summary>
    /// <param name="companyToDelete">The DTO of the company to delete.</param>
    /// <returns>A result indicating success.</returns>
    public async Task<Result> DeleteCompany(BitdefenderCompanyDTO companyToDelete)
    {
        // The guard runs outside the try in ExecuteOperationAsync, so anything it raises reaches
        // the caller instead of becoming an error result.
        Guard.NotNull(companyToDelete, nameof(companyToDelete));
        return await ExecuteOperationAsync(() => _bitdefender.DeleteCompany(companyToDelete), "Failed to delete company");
    }
    #endregion

    #region Get-Methods

    /// <summary>
    /// Retrieves a single Bitdefender company matching the filter.
    /// </summary>
    /// <param name="filter">The filter identifying the company.</param>
    /// <returns>A result containing the company DTO or an error.</returns>
    public async Task<Result<BitdefenderCompanyDTO>> GetCompany(BitdefenderCompanyFilter filter)
    {
        return await ExecuteOperationAsync(() => _bitdefender.GetCompany(filter), "Failed to get company");
    }

    /// <summary>
    /// Retrieves the Bitdefender customers matching the filter.
    /// </summary>
    /// <returns>A result containing a list of company DTOs.</returns>
    public async Task<Result<List<BitdefenderCompanyDTO>>> GetCustomers(BitdefenderCompanyFilter filter)
    {
        try
        {
            // Awaiting inside the try catches faults from the asynchronous part of the call as
            // well as synchronous throws.
            return await _bitdefender.GetCustomersAsync(filter);
        }
        catch (Exception ex)
        {
            // Same message format as ExecuteOperationAsync, with a "Failed to get customers"
            // prefix.
            return Result<List<BitdefenderCompanyDTO>>
                .AsError("Failed to get customers: " + ex.Message);
        }
    }

    /// <summary>
    /// Gets the current installation package
    /// </summary>
    public async Task<Result<BitdefenderInstallPackageDTO>> GetInstallationPackage(BitdefenderInstallationFilter filter)
    {
        try
        {
            var installPackage = await _bitdefender.GetInstallationPackage(filter);
            // A missing package becomes an error result rather than passing null to the mapper.
            if (installPackage == null)
            {
                return Result<BitdefenderInstallPackageDTO>.AsError("No installation package found.");
            }
            // Mapping happens inside the try, so a mapping failure is also reported as "Failed to
            // get installation package: ..." instead of throwing.
            return Result<BitdefenderInstallPackageDTO>
                .AsSuccess(ObjectMapper.Map<BitdefenderInstallPackage, BitdefenderInstallPackageDTO>(installPackage));
        }
        catch (Exception ex)
        {
            return Result<BitdefenderInstallPackageDTO>
                .AsError("Failed to get installation package: " + ex.Message);
        }
    }

    public async Task<Result<BitdefenderInstallationInfoDTO>> GetInstallationInformation(BitdefenderInstallationFilter filter)
    {
        return await ExecuteOperationAsync(() => _bitdefender.GetInstallationInformation(filter), "Failed to get installation information");
    }

    #endregion


    #region Helper Methods

    /// <summary>
    /// Executes an async operation that returns a Result and handles exceptions.
    /// </summary>
    private async Task<Result> ExecuteOperationAsync(Func<Task<Result>> operation, string errorMessage)
    {
        try
        {
            // The await must stay inside the try. Returning the task without awaiting it would let
            // a faulted task escape the catch.
            return await operation();
        }
        catch (Exception ex)
        {
            // The message is the operation text plus the exception message, e.g. "Failed to delete
            // company: " followed by ex.Message. Inner exceptions and the stack trace are not
            // included.
            return Result.AsError($"{errorMessage}: {ex.Message}");
        }
    }

    /// <summary>
    /// Executes an async operation that returns a Result&lt;T&gt; and handles exceptions.
    /// </summary>
    private async Task<Result<TResult>> ExecuteOperationAsync<TResult>(Func<Task<Result<TResult>>> operation, string errorMessage)
    {
        try
        {
            return await operation();
        }
        catch (Exception ex)
        {
            return Result<TResult>.AsError($"{errorMessage}: {ex.Message}");
        }
    }
    #endregion
}
