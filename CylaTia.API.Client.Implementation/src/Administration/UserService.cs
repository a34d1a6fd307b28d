/*
 * Account actions on /user paths with no user id in any path: changing the password and enabling
 * OTP in two calls, with RequestEnableUserOtp sending no body and ConfirmEnableUserOtp sending the
 * confirmation request. All three use PUT and return a plain Task, so no response body reaches
 * callers.
 */
using SelvoNor.Core.Util;
using CylaTia.Shared.DTO.Administration.User;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.Administration;

public class UserService : BaseApiService
{
    public UserService(FalconNestApiClient apiClient) : base(apiClient) { }

    public Task ChangePassword(ChangePasswordRequestDTO request, CancellationToken token)
    {
        Guard.NotNull(request, nameof(request));
        return ApiClient.Call<ChangePasswordRequestDTO, object>(HttpMethod.Put, $"/user/changepassword", request, token);
    }

    public Task RequestEnableUserOtp(CancellationToken token)
    {
        return ApiClient.Call<string>(HttpMethod.Put, $"/user/enableotp", token);
    }

    public Task ConfirmEnableUserOtp(ConfirmEnableOTPRequestDTO request, CancellationToken token)
    {
        Guard.NotNull(request, nameof(request));
        return ApiClient.Call<ConfirmEnableOTPRequestDTO, object>(HttpMethod.Put, $"/user/confirmotp", request, token);
    }
}
