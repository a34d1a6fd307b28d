/*
 * Logs each call at Debug with its method name and a shortened ticket, and times the target with a
 * Stopwatch. When the veryDetailedWebServiceLogging app setting is true, it also writes the
 * request and response as JSON. If the target throws, the exception passes through and neither the
 * response nor the duration line is written.
 */
using System;
using System.Configuration;
using System.Linq;
using Castle.DynamicProxy;
using Bradefen.Core.Extensions;
using TaldaLia.Bradefen.WebServices.Connections;
using NLog;
using System.Diagnostics;
using System.Runtime.Serialization.Json;
using System.Text;
using Bradefen.Core.IO;
using Bradefen.Host.Messages;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

internal class LoggingInterceptor : Interceptor
{
    public override int Priority => 0;

    public override void Intercept(IInvocation invocation)
    {
        var request = invocation.Arguments.OfType<Request>().FirstOrDefault();
        // The ticket goes through Shorten(10) before logging. A missing Request or ticket leaves
        // null here for Substitute("-") to handle.
        var ticket = (request?.Ticket?.Shorten(10)).Substitute("-");

        var logger = LogManager.GetLogger(invocation.TargetType.FullName);
        logger.Debug("Executing method {0}. (Ticket: {1})", invocation.Method.Name, ticket);
        LogRequestObject(invocation, logger);

        var stopWatch = Stopwatch.StartNew();
        invocation.Proceed();
        stopWatch.Stop();

        LogResponseObject(invocation, logger);
        logger.Debug("Executed method {0} for {1} ms. (Ticket: {2})", invocation.Method.Name, stopWatch.Elapsed.TotalMilliseconds, ticket);
    }

    private bool IsDetailedWebServiceLoggingActivated()
    {
        // The setting is read on each check, twice per call. A missing value, or anything
        // bool.TryParse rejects such as "yes", counts as false, while "true" or "True" enables it.
        string setting = System.Configuration.ConfigurationManager.AppSettings["veryDetailedWebServiceLogging"];
        bool contains = bool.TryParse(setting, out contains) ? contains : false;
        return contains;
    }

    private void LogRequestObject(IInvocation invocation, ILogger logger)
    {
        if (!IsDetailedWebServiceLoggingActivated())
        {
            return;
        }

        var request = invocation.Arguments.OfType<Request>().FirstOrDefault();
        if (request is null)
        {
            return;
        }

        // Serialization failures are logged at Debug and swallowed, so the call itself is not
        // affected.
        try
        {
            // The serializer is built for the runtime type, so fields of derived request types are
            // included; KnownTypes.GetSettings() supplies the serializer settings.
            var serializer = new DataContractJsonSerializer(request.GetType(), KnownTypes.GetSettings());
            using (var tempStream = new TempFileStream())
            {
                serializer.WriteObject(tempStream, request);
                string requestJson = Encoding.UTF8.GetString(tempStream.ToArray());
                logger.Debug("The request object is: {0}", requestJson);
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, $"The request object is unknown. An error occured while logging it: {ex.GetFullMessage()}");
        }
    }

    private void LogResponseObject(IInvocation invocation, ILogger logger)
    {
        if (!IsDetailedWebServiceLoggingActivated())
        {
            return;
        }

        // A null or non-Response ReturnValue is skipped.
        var response = invocation.ReturnValue as Response;
        if (response is null)
        {
            return;
        }

        try
        {
            var serializer = new DataContractJsonSerializer(response.GetType(), KnownTypes.GetSettings());
            using (var tempStream = new TempFileStream())
            {
                serializer.WriteObject(tempStream, response);
                string requestJson = Encoding.UTF8.GetString(tempStream.ToArray());
                logger.Debug("The response object is: {0}", requestJson);
            }
        }
        catch (Exception ex)
        {
            logger.Debug(ex, $"The response object is unknown. An error occured while logging it: {ex.GetFullMessage()}");
        }
    }
}
