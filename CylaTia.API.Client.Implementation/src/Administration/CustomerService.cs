/*
 * Client calls for customer records and customer security scores, each a single request through
 * the ApiClient inherited from BaseApiService. Create and edit both target /customer and differ
 * only by verb (PUT versus POST), while listing uses GET on the same path. The security score
 * calls are keyed by a customer id that is checked with Guard.NotZeroOrNegative. The history call
 * is the only one here that builds a query string.
 */
using SelvoNor.Core.Util;
using CylaTia.Shared.DTO.Administration.Customer;
using CylaTia.Shared.DTO.Asset;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.Administration;

public class CustomerService : BaseApiService
{
    public CustomerService(FalconNestApiClient apiClient) : base(apiClient) { }

    public Task<CustomerDTO> CreateCustomer(CreateCustomerRequestDTO saveCustomerRequest, CancellationToken token)
    {
        Guard.NotNull(saveCustomerRequest, nameof(saveCustomerRequest));
        return ApiClient.Call<CreateCustomerRequestDTO, CustomerDTO>(HttpMethod.Put, $"/customer", saveCustomerRequest, token);
    }

    public Task<CustomerDTO> EditCustomer(EditCustomerRequestDTO saveCustomerRequest, CancellationToken token)
    {
        Guard.NotNull(saveCustomerRequest, nameof(saveCustomerRequest));
        return ApiClient.Call<EditCustomerRequestDTO, CustomerDTO>(HttpMethod.Post, $"/customer", saveCustomerRequest, token);
    }

    public Task<List<CustomerDTO>> GetCustomers(CancellationToken token)
    {
        return ApiClient.Call<List<CustomerDTO>>(HttpMethod.Get, $"/customer", token);
    }

    public Task<SecurityScoreBreakdownDTO> GetSecurityScore(long customerId, CancellationToken token)
    {
        Guard.NotZeroOrNegative(customerId, nameof(customerId));
        return ApiClient.Call<SecurityScoreBreakdownDTO>(HttpMethod.Get, $"/customer/SecurityScore/{customerId}", token);
    }

    /// <summary>
    /// Only the date part is sent, in yyyy-MM-dd form, so any time of day is dropped. With both
    /// bounds the path ends in History?fromDate=…&amp;toDate=…, and with only toDate it ends in
    /// History?toDate=…. With neither bound, nothing is appended and no '?' appears.
    /// </summary>
    public Task<List<SecurityScoreHistoryDTO>> GetSecurityScoreHistory(long customerId, DateTime? fromDate, DateTime? toDate, CancellationToken token)
    {
        Guard.NotZeroOrNegative(customerId, nameof(customerId));
        List<string> queryParams = new List<string>();

        if (fromDate.HasValue)
        {
            queryParams.Add($"fromDate={fromDate.Value:yyyy-MM-dd}");
        }

        if (toDate.HasValue)
        {
            queryParams.Add($"toDate={toDate.Value:yyyy-MM-dd}");
        }

        string queryString = queryParams.Any() ? "?" + string.Join("&", queryParams) : "";

        return ApiClient.Call<List<SecurityScoreHistoryDTO>>(HttpMethod.Get, $"/customer/SecurityScore/{customerId}/History{queryString}", token);
    }

    public Task<SecurityCheckResponseDTO> PerformSecurityCheck(SecurityCheckRequestDTO request, CancellationToken token)
    {
        Guard.NotNull(request, nameof(request));
        return ApiClient.Call<SecurityCheckRequestDTO, SecurityCheckResponseDTO>(HttpMethod.Post, "/customer/security-check", request, token);
    }
}
