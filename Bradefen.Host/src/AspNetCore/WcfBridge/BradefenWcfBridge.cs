/*
 * Exposes every IBradefenRestService method carrying an OperationContract attribute as an HTTP
 * POST endpoint, routed by its WebInvoke UriTemplate under two prefixes, /REST and /RESTC, the
 * latter with compression requested. Each endpoint owns a MethodHandler that picks a serializer
 * from request headers, deserializes the request, resolves the caller's ticket into
 * LoggedInUserManager, enforces any Authenticate attribute, invokes the method on a new
 * BradefenRestService and serializes the result. Failures inside the service method become a
 * Failed response of the method's own response type, while deserialization and serialization
 * failures become plain-text 400 or 500 replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.Common.Users;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Core.Utils;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Logic;
using Bradefen.Host.Services;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Connections.Serializer;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.WcfBridge
{
    public static class BradefenWcfBridge
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        public static void MapBradefenRestService(this IEndpointRouteBuilder builder)
        {
            // Both prefixes map the same operations, so an operation with UriTemplate X answers at
            // /REST/X and /RESTC/X, differing only in the compression flag handed to
            // ContentType.GetContentType.
            MapBradefenRestService(builder, "/REST", false);
            MapBradefenRestService(builder, "/RESTC", true);
        }

        private static void MapBradefenRestService(this IEndpointRouteBuilder builder, string urlPrefix, bool useCompression)
        {
            var environment = builder.ServiceProvider.GetService<IHostEnvironment>();

            // RequestType is the first parameter's type, or null for a parameterless method; a
            // method without WebInvoke gets the bare Uri "/" because concatenating null yields
            // just the slash.
            var methods = typeof(IBradefenRestService).GetMethods()
                .Where(m => m.GetCustomAttributes(typeof(OperationContractAttribute), false).Length == 1)
                .Select(m => new
                {
                    Method = m,
                    RequestType = m.GetParameters().FirstOrDefault()?.ParameterType,
                    ResponseType = m.ReturnType,
                    Uri = "/" + m.GetCustomAttributes(typeof(WebInvokeAttribute), false)
                                 .Cast<WebInvokeAttribute>()
                                 .FirstOrDefault()?.UriTemplate
                })
                .ToList();

            // Duplicates are detected before anything is mapped, so a clash fails startup with one
            // exception listing every shared URL and its methods; two operations with UriTemplate
            // Save both resolve to /Save and are reported together.
            var duplicates = methods.GroupBy(m => m.Uri)
                                    .Where(g => g.Count() > 1)
                                    .ToList();
            if (duplicates.Any())
            {
                var builderText = new StringBuilder();
                builderText.AppendLine("There are multiple web-service method that use the same URL - that's not allowed.");
                foreach (var duplicate in duplicates)
                {
                    builderText.AppendLine($"URL: {duplicate.Key}");
                    foreach (var method in duplicate)
                    {
                        builderText.AppendLine($"- Method: {method.Method.Name}");
                    }
                }

                throw new InvalidOperationException(builderText.ToString());
            }

            foreach (var method in methods)
            {
                var handler = new MethodHandler(method.Method, method.RequestType, method.ResponseType,
                                                useCompression, environment.IsDevelopment());
                // The delegate captures this handler, which is shared by all requests to the
                // route, so it holds only read-only per-method data.
                builder.MapPost(urlPrefix + method.Uri, new RequestDelegate(handler.Handle));
            }
        }

        private class MethodHandler
        {
            /// <summary>
            /// The outer Logger records errors, while this logger is used only for the debug-level
            /// endpoint timing.
            /// </summary>
            private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

            private readonly MethodInfo _method;
            private readonly Type _requestType;
            private readonly Type _responseType;
            private readonly bool _useCompression;
            private readonly bool _isDevelopment;

            /// <summary>
            /// Carries the HTTP status that Handle writes back when deserialization or
            /// serialization fails; it is the only exception type Handle catches.
            /// </summary>
            [Serializable]
            private class WcfBridgeException : Exception
            {
                public HttpStatusCode StatusCode { get; }

                public WcfBridgeException(HttpStatusCode statusCode, string message, Exception innerException)
                    : base(message, innerException)
                {
                    StatusCode = statusCode;
                }
            }

            public MethodHandler(MethodInfo method, Type requestType, Type responseType,
                             bool useCompression, bool isDevelopment)
            {
                // method and responseType are required; requestType may be null for parameterless
                // operations.
                Guard.NotNull(method, nameof(method));
                Guard.NotNull(responseType, nameof(responseType));

                _method = method;
                _requestType = requestType;
                // A Task<T> return type is unwrapped so that serialization and error responses use
                // T; a plain Task answers with a plain Response.
                _responseType = responseType == typeof(Task) ? typeof(Host.Messages.Response) : global::Bradefen.Host.Logic.TypeHelper.UnwrapTaskType(responseType);
                _useCompression = useCompression;
                _isDevelopment = isDevelopment;
            }

            public async Task Handle(HttpContext context)
            {
                Guard.NotNull(context, nameof(context));

                // Any exception other than WcfBridgeException, such as the one
                // ValidateAuthenticationAsync throws for a missing request, propagates out of
                // Handle.
                try
                {
                    // Disposed when the try block ends, so the logged duration covers
                    // deserialization, checks, invocation and serialization, but not the error
                    // reply written in the catch.
                    using var executionLog = LogRequestExecution(context);

                    // Only the first value of each header is used; GetContentType combines type,
                    // version and the route's compression flag into the serializer used for both
                    // directions.
                    var header = context.Request.Headers[ContentType.TypeHeader].ToArray().FirstOrDefault();
                    var version = context.Request.Headers[ContentType.VersionHeader].ToArray().FirstOrDefault();
                    var contentType = ContentType.GetContentType(header, version, _useCompression);


                    object response;
                    // A parameterless operation skips deserialization and every ticket check and
                    // is invoked directly.
                    if (_requestType != null)
                    {
                        var request = await DeserializeRequest(context, contentType, context.RequestAborted);

                        // For operations without Authenticate this is the only place a ticket is
                        // resolved; Authenticate operations return early there and are resolved
                        // inside ValidateAuthenticationAsync instead.
                        await SetLoggedInUserContextAsync(request);

                        // ValidateAuthenticationAsync returns null when the caller may proceed, so
                        // the service method runs only then; otherwise its denial response is
                        // serialized in place of a result.
                        response = await ValidateAuthenticationAsync(request)
                                   ?? await InvokeMethod(request);
                    }
                    else
                    {
                        response = await InvokeMethod(null);
                    }

                    await SerializeResponse(response, context, contentType, context.RequestAborted);
                }
                catch (WcfBridgeException e)
                {
                    // Writing can itself fail, for instance setting StatusCode after serialization
                    // has started the response throws, so any error here is dropped rather than
                    // replacing the original.
                    try
                    {
                        context.Response.StatusCode = (int)e.StatusCode;
                        await context.Response.WriteAsync(e.Message);

                        // Outside development the body holds only the message; in development the
                        // inner exception's full text, including its stack trace, follows after a
                        // blank line.
                        if (_isDevelopment)
                        {
                            await context.Response.WriteAsync(Environment.NewLine + Environment.NewLine);
                            await context.Response.WriteAsync(e.InnerException.ToString());
                        }
                    }
                    catch (Exception) // swallow exceptions within exception handler
                    {
                    }
                }
            }

            /// <summary>
            /// Returns a scope whose disposal logs the elapsed time; when debug logging is off or
            /// no endpoint is resolved it returns EmptyDisposable and no stopwatch starts.
            /// </summary>
            private IDisposable LogRequestExecution(HttpContext context)
            {
                if (!_logger.IsDebugEnabled)
                {
                    return EmptyDisposable.Instance;
                }

                var endpoint = context.GetEndpoint();
                if (endpoint == null)
                {
                    return EmptyDisposable.Instance;
                }

                var watch = System.Diagnostics.Stopwatch.StartNew();
                _logger.Debug("Executing endpoint {Endpoint}", endpoint.DisplayName);

                return new DisposableAction(() =>
                {
                    _logger.Debug("Executed endpoint {Endpoint} for {Duration} ms", endpoint.DisplayName, watch.Elapsed.TotalMilliseconds);
                });
            }

            private async Task<Host.Messages.Request> DeserializeRequest(HttpContext context, ContentType contentType,
                                                           CancellationToken token)
            {
                Guard.NotNull(context, nameof(context));

                try
                {
                    // A failed cast to Host.Messages.Request, a serializer error or a cancellation
                    // through the token are all logged and reported as 400 Bad Request.
                    return (Host.Messages.Request) await contentType.Serializer.Deserialize(_requestType, context.Request.Body, token)
                                                      .ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    var message = "An error occurred deserializing the request for web-service method: " + _method.Name + ", RequestType: " + _requestType.FullName;
                    Logger.Error(e, message);

                    throw new WcfBridgeException(HttpStatusCode.BadRequest, message, e);
                }
            }

            /// <summary>
            /// Returns null when the method has no Authenticate attribute or every check passes,
            /// otherwise a response of the method's own response type describing the denial. Checks
            /// run in order: ticket present, ticket found, monitoring-token permission, then
            /// required user rights; the expiry is refreshed and LoggedInUserManager is set as soon
            /// as the ticket is found, even when a later check denies the call.
            /// </summary>
            private async Task<Host.Messages.Response> ValidateAuthenticationAsync(Host.Messages.Request request)
            {
                var attributeInfo = _method.GetCustomAttribute<AuthenticateAttribute>(false);
                if (attributeInfo == null)
                {
                    return null;
                }

                if (request == null)
                {
                    throw new Exception("The method " + _method.Name + " is missing the request parameter.");
                }

                if (string.IsNullOrWhiteSpace(request.Ticket))
                {
                    // Activator.CreateInstance needs a public parameterless constructor on the
                    // response type, and the cast needs it to derive from Host.Messages.Response.
                    var response = (Host.Messages.Response)Activator.CreateInstance(_responseType);
                    response.Status = attributeInfo.ReturnFailedInsteadOfInvalidTicket
                                          ? Host.Messages.StatusCode.Failed
                                          : Host.Messages.StatusCode.InvalidTicket;
                    response.Message = "You need to provide a ticket for the method '" + _method.Name + "'.";
                    return response;
                }

                using var session = new BLSession();
                var ticketBl = session.GetBL<TicketBL>();
                var ticketResult = await ticketBl.GetTicket(request.Ticket);
                if (ticketResult.Status != ResultStatus.Success)
                {
                    var response = (Host.Messages.Response)Activator.CreateInstance(_responseType);
                    response.Status = attributeInfo.ReturnFailedInsteadOfInvalidTicket
                                          ? Host.Messages.StatusCode.Failed
                                          : Host.Messages.StatusCode.InvalidTicket;
                    response.Message = ticketResult.Message;
                    return response;
                }

                await ticketBl.RefreshTicketExpireDate(ticketResult.Data);

                var ticket = ticketResult.Data;
                // A ticket without a user stores 0 as AppUserI3D through GetValueOrDefault.
                LoggedInUserManager.AppUserI3D = ticket.UserI3D.GetValueOrDefault();
                LoggedInUserManager.Ticket = request.Ticket;

                // A ticket issued for a monitoring token may call only operations whose attribute
                // sets AllowMonitoringTokenLogin.
                bool monitoringTokenHasNoPermission = ticket.MonitoringTokenI3D.HasValue && !attributeInfo.AllowMonitoringTokenLogin;
                if (monitoringTokenHasNoPermission)
                {
                    var response = (Host.Messages.Response)Activator.CreateInstance(_responseType);
                    response.Status = Host.Messages.StatusCode.Failed;
                    response.Message = "You don't have the permission to execute the method '" + _method.Name + "'.";
                    return response;
                }

                if (attributeInfo.RequiredUserRights.Length > 0)
                {
                    // Rights are checked only for plain user tickets: a ticket lacking a user, or
                    // tied to a web account or monitoring token, is denied outright once any right
                    // is required.
                    if (!ticket.UserI3D.HasValue || ticket.WebAccountI3D.HasValue || ticket.MonitoringTokenI3D.HasValue)
                    {
                        var response = (Host.Messages.Response)Activator.CreateInstance(_responseType);
                        response.Status = Host.Messages.StatusCode.Failed;
                        response.Message = "You don't have the permission to execute the method '" + _method.Name + "'.";
                        return response;
                    }

                    var rightBl = session.GetBL<AppRightsBL>();
                    // Every listed right must be held; the loop stops at the first missing one and
                    // returns the same generic permission message without naming that right.
                    foreach (var right in attributeInfo.RequiredUserRights)
                    {
                        var hasRight = await rightBl.HasUserRight(ticket.UserI3D.Value, right);
                        if (!hasRight)
                        {
                            var response = (Host.Messages.Response)Activator.CreateInstance(_responseType);
                            response.Status = Host.Messages.StatusCode.Failed;
                            response.Message = "You don't have the permission to execute the method '" + _method.Name + "'.";
                            return response;
                        }
                    }
                }


                // authorized
                return null;
            }

            /// <summary>
            /// Context setup for operations without Authenticate: a blank or unknown ticket leaves
            /// LoggedInUserManager untouched and the method still runs, so no ticket is enforced
            /// here.
            /// </summary>
            private async Task SetLoggedInUserContextAsync(Host.Messages.Request request)
            {
                var attributeInfo = _method.GetCustomAttribute<AuthenticateAttribute>(false);
                if (attributeInfo != null)
                {
                    // requests with ticket validation already have the correct context set
                    return;
                }

                if (request == null || string.IsNullOrWhiteSpace(request.Ticket))
                {
                    return;
                }

                using var session = new BLSession();
                var ticketBl = session.GetBL<TicketBL>();
                var ticketResult = await ticketBl.GetTicket(request.Ticket);
                if (ticketResult.Status == ResultStatus.Success)
                {
                    LoggedInUserManager.AppUserI3D = ticketResult.Data.UserI3D.GetValueOrDefault();
                    LoggedInUserManager.Ticket = request.Ticket;
                }
            }

            /// <summary>
            /// Awaits async methods and unwraps Task&lt;T&gt; through its Result property. A
            /// non-generic Task answers an empty success response once it has run.
            /// </summary>
            private async Task<object> InvokeMethod(Host.Messages.Request request)
            {
                try
                {
                    using var service = new BradefenRestService();
                    // A new BradefenRestService is created and disposed for each call; the request
                    // becomes the single argument when present, otherwise the method is invoked
                    // with none.
                    var result = _method.Invoke(service, request != null ? new object[] { request } : Array.Empty<object>());

                    if (result is Task task)
                    {
                        await task.ConfigureAwait(false);
                        // For a Task<T> return, Result is read by reflection because T is known
                        // only at runtime; the task has already completed, so reading it does not
                        // block.
                        if (_method.ReturnType.IsGenericType)
                        {
                            var resultProperty = task.GetType().GetProperty("Result");
                            return resultProperty?.GetValue(task);
                        }

                        return Host.Messages.Response.AsSuccess();
                    }

                    return result;
                }
                catch (Exception e)
                {
                    // Any exception from the invocation or the awaited task becomes a Failed
                    // response of the declared response type, which is then serialized like a
                    // normal result.
                    Logger.Error(e, "An error occurred executing the web-service method: {Method}", _method.Name);

                    var response = (Host.Messages.Response)Activator.CreateInstance(_responseType);
                    response.Status = Host.Messages.StatusCode.Failed;
                    response.Message = e.GetFullMessage();

                    // A ResultException additionally forwards its MessageCode when it has one.
                    if (e is ResultException resultException)
                    {
                        if (resultException.MessageCode.HasValue)
                        {
                            response.MessageCode = resultException.MessageCode.Value;
                        }
                    }

                    return response;
                }
            }

            private async Task SerializeResponse(object response, HttpContext context, ContentType contentType, CancellationToken token)
            {
                Guard.NotNull(response, nameof(response));
                Guard.NotNull(context, nameof(context));

                try
                {
                    // Headers and status are set before the body is written, echoing the
                    // negotiated version; the status is 200 even for denial or Failed responses,
                    // which carry their outcome in the body.
                    context.Response.ContentType = contentType.Type;
                    context.Response.Headers.Append(ContentType.VersionHeader, contentType.Version);
                    context.Response.StatusCode = (int)HttpStatusCode.OK;

                    // The declared response type, not the runtime type of response, drives
                    // serialization.
                    await contentType.Serializer.Serialize(_responseType, response, context.Response.Body, token);
                }
                catch (Exception e)
                {
                    var message = "An error occurred serializing the response for web-service method: " + _method.Name + ", ResponseType: " + _responseType.FullName;
                    Logger.Error(e, message);

                    // If body bytes were already sent, Handle's attempt to change the status to
                    // 500 fails and is swallowed.
                    throw new WcfBridgeException(HttpStatusCode.InternalServerError, message, e);
                }
            }
        }
    }
}
