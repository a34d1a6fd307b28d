using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client;

/// <summary>
/// Sends the services' calls to the API: paths are resolved against the base address, bodies and
/// answers are JSON, and every request carries the access token as a bearer token. An answer with
/// an error status throws an <see cref="HttpRequestException"/> that holds the status and the
/// answer's text.
/// </summary>
public class FalconNestApiClient
{
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    private readonly HttpClient _httpClient;

    public FalconNestApiClient(string baseUrl, string accessToken)
    {
        _httpClient = new HttpClient { BaseAddress = new Uri(baseUrl) };
        _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
    }

    public async Task Call(HttpMethod method, string path, CancellationToken token)
    {
        using HttpResponseMessage response = await Send(new HttpRequestMessage(method, path), token);
    }

    public async Task<TResult> Call<TResult>(HttpMethod method, string path, CancellationToken token)
    {
        using HttpResponseMessage response = await Send(new HttpRequestMessage(method, path), token);
        return await Read<TResult>(response, token);
    }

    public async Task<TResult> Call<TRequest, TResult>(HttpMethod method, string path, TRequest request, CancellationToken token)
    {
        var message = new HttpRequestMessage(method, path)
        {
            Content = new StringContent(JsonSerializer.Serialize(request, JsonOptions), new MediaTypeHeaderValue("application/json"))
        };
        using HttpResponseMessage response = await Send(message, token);
        return await Read<TResult>(response, token);
    }

    private async Task<HttpResponseMessage> Send(HttpRequestMessage message, CancellationToken token)
    {
        using (message)
        {
            HttpResponseMessage response = await _httpClient.SendAsync(message, token);
            if (response.IsSuccessStatusCode)
            {
                return response;
            }

            using (response)
            {
                string text = await response.Content.ReadAsStringAsync(token);
                throw new HttpRequestException($"{message.Method} {message.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}: {text}", null, response.StatusCode);
            }
        }
    }

    private static async Task<TResult> Read<TResult>(HttpResponseMessage response, CancellationToken token)
    {
        string text = await response.Content.ReadAsStringAsync(token);
        if (text.Length == 0)
        {
            return default!;
        }

        // A string answer may come as plain text (a token, say) rather than as a JSON string.
        if (typeof(TResult) == typeof(string) && response.Content.Headers.ContentType?.MediaType != "application/json")
        {
            return (TResult)(object)text;
        }

        return JsonSerializer.Deserialize<TResult>(text, JsonOptions)!;
    }
}
