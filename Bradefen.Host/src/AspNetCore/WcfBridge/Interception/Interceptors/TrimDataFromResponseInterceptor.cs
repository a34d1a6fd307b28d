/*
 * After the target runs, shrinks the returned Response according to the request's TrimResponse
 * setting: nothing, only each item's I3D, or the whole Result. Trimming only touches Response<T>
 * values; other response types pass through unchanged.
 */
using System;
using Castle.DynamicProxy;
using Bradefen.Core.Extensions;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities;
using NLog;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

public class TrimDataFromResponseInterceptor :
    Interceptor
{
    public override void Intercept(IInvocation invocation)
    {
        invocation.Proceed();

        Logger logger = LogManager.GetLogger(invocation.TargetType.FullName);

        var request = (Request)invocation.Arguments.FirstOrDefault();
        var response = (Response)invocation.ReturnValue;

        // A null first argument means NoTrimming. Values other than the three handled cases also
        // leave the response untouched.
        TrimResponse trimResponse = request?.TrimResponse ?? TrimResponse.NoTrimming;
        var ticket = (request?.Ticket?.Shorten(10)).Substitute("-");

        logger.Trace($"{trimResponse} for response (Ticket: {ticket})");

        switch (trimResponse)
        {
            case TrimResponse.NoTrimming:
                return;

            case TrimResponse.TrimToOnlyI3D:
                TrimEverythingButId(response);
                return;

            case TrimResponse.RemoveEverything:
                TrimEverything(response);
                return;
        }
    }

    private void TrimEverythingButId(Response response)
    {
        var type = response.GetType();
        // Both checks are needed: the response must be a Response<T>, and T must derive from
        // BaseDTO, before Result can be copied item by item.
        var isResponseData = type.IsConstructedGenericType && type.GetGenericTypeDefinition() == typeof(Response<>);
        var isBaseDto = isResponseData && typeof(BaseDTO).IsAssignableFrom(type.GetGenericArguments().First());

        if (!isResponseData || !isBaseDto)
        {
            return;
        }

        //Die generischen Eigenschaften direkt holen
        var resultProperty = type.GetProperty("Result");
        var resultData = (IList)resultProperty.GetValue(response);

        if (resultData == null)
        {
            return;
        }

        // A fresh list of the property's own type replaces the old one, so the original items are
        // left unmodified.
        var newResultData = (IList)Activator.CreateInstance(resultProperty.PropertyType);

        foreach (BaseDTO item in resultData)
        {
            // Example: Result [ {I3D 7, other fields set}, null ] becomes [ a new item of the same
            // runtime type holding only I3D 7, null ]. Null entries keep their position.
            var newItem = item is null ? null : (BaseDTO)Activator.CreateInstance(item.GetType());

            if (item is not null)
            {
                newItem.I3D = item.I3D;
            }

            newResultData.Add(newItem);
        }

        resultProperty.SetValue(response, newResultData);
    }

    private void TrimEverything(Response response)
    {
        var type = response.GetType();
        var isResponseData = type.IsConstructedGenericType && type.GetGenericTypeDefinition() == typeof(Response<>);

        if (!isResponseData)
        {
            return;
        }

        var resultProperty = type.GetProperty("Result");
        resultProperty.SetValue(response, null);
    }
}
