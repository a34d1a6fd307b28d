/*
 * Describes a web service type for the help page by reflecting over its operations. Get<T> builds
 * the metadata once per service type and caches it in a static dictionary. Each public instance
 * method carrying both OperationContract and WebInvoke becomes a MethodMetadata with its category,
 * description, authentication flags, URI template and JSON examples. The examples come from
 * serializing instances made by one shared static DummyInstanceFactory, whose cache spans all
 * service types.
 */
using Castle.Core.Internal;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using TaldaLia.Bradefen.WebServices.Connections.Serializer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Text;

namespace Bradefen.Host.HelpPage.Metadata
{
    /// <summary>
    /// The name must not be blank; the method and type lists are exposed only through read-only
    /// wrappers.
    /// </summary>
    public class WebServiceMetadata
    {
        public WebServiceMetadata(string name, IList<MethodMetadata> methods, IList<TypeMetadata> types)
        {
            Guard.NotNullOrWhiteSpace(name, nameof(name));
            Guard.NotNull(methods, nameof(methods));
            Guard.NotNull(types, nameof(types));

            Name = name;
            Methods = new ReadOnlyCollection<MethodMetadata>(methods);
            Types = new ReadOnlyCollection<TypeMetadata>(types);
        }

        public string Name { get; }
        public ReadOnlyCollection<MethodMetadata> Methods { get; }
        public ReadOnlyCollection<TypeMetadata> Types { get; }
    }

    public static class WebServiceMetadataFactory
    {
        /// <summary>
        /// Concurrent first calls may run the factory more than once, but only one result is kept
        /// per service type.
        /// </summary>
        private static ConcurrentDictionary<Type, WebServiceMetadata> _cache = new ConcurrentDictionary<Type, WebServiceMetadata>();
        private static readonly DummyInstanceFactory _dummyInstanceFactory = DummyInstanceFactory.Create(f =>
        {
            // Only types whose namespace contains this fragment get their properties and fields
            // filled; other types are still created and keep their constructor values.
            f.ShouldFill = type => type.Namespace?.Contains("entron") == true;
        });

        public static WebServiceMetadata Get<TWebServiceType>()
        {
            var serviceType = typeof(TWebServiceType);

            return _cache.GetOrAdd(serviceType, _ =>
            {
                var serviceName = serviceType.Name;
                var types = GetTypes(serviceType);
                var methods = GetMethods(serviceType, types);

                return new WebServiceMetadata(serviceName, methods, types);
            });
        }

        private static List<TypeMetadata> GetTypes(Type serviceType)
        {
            return new List<TypeMetadata>();
        }

        private static List<MethodMetadata> GetMethods(Type serviceType, List<TypeMetadata> types)
        {
            // A method needs both attributes to be listed; sorting by name keeps the listing order
            // stable.
            return serviceType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => f.GetAttribute<OperationContractAttribute>() != null)
                .Where(f => f.GetAttribute<WebInvokeAttribute>() != null)
                .OrderBy(f => f.Name)
                .Select(f => GetMethodMetadata(f, types))
                .ToList();
        }

        private static MethodMetadata GetMethodMetadata(MethodInfo method, List<TypeMetadata> types)
        {
            try
            {
                var name = method.Name;
                // Missing attributes become empty strings, which satisfies the not-null guards in
                // MethodMetadata.
                var category = method.GetAttribute<CategoryAttribute>()?.Category ?? string.Empty;
                var description = method.GetAttribute<DescriptionAttribute>()?.Description ?? string.Empty;

                var authenticateAttribute = method.GetAttribute<TaldaLia.Bradefen.WebServices.Interception.Interceptors.AuthenticateAttribute>();

                var authenticationRequired = authenticateAttribute != null;
                // Null when there is no Authenticate attribute, which tells "not applicable" apart
                // from false.
                var allowsWebAccounts = authenticateAttribute?.AllowWebAccountLogin;

                // A leading slash is added, so a template of "orders/{id}" becomes "/orders/{id}".
                var uriTemplate = "/" + method.GetAttribute<WebInvokeAttribute>().UriTemplate;

                // Only the first parameter is treated as the request body; a parameterless method
                // gets no request type or example.
                var requestType = method.GetParameters().FirstOrDefault()?.ParameterType;
                var serviceKnownTypeAttribute = method.GetAttribute<ServiceKnownTypeAttribute>();
                // Known types come from the static method named in the attribute, which lets
                // abstract request and response types be filled with concrete ones.
                var knownTypes = serviceKnownTypeAttribute != null
                    ? GetKnownTypes(serviceKnownTypeAttribute.DeclaringType, serviceKnownTypeAttribute.MethodName)
                    : null;

                var requestTypeMetadata = requestType != null ? FindTypeMetadata(types, requestType) : null;
                var requestExample = requestType != null ? GenerateJsonExample(requestType, knownTypes) : null;

                var responseType = method.ReturnType != null ? FindTypeMetadata(types, method.ReturnType) : null;
                // An operation that answers nothing (a plain Task) answers null: its example says so.
                var responseExample = method.ReturnType == typeof(System.Threading.Tasks.Task) ? "null" : GenerateJsonExample(method.ReturnType, knownTypes);

                return new MethodMetadata(name, category, description, authenticationRequired, allowsWebAccounts, uriTemplate, requestTypeMetadata, requestExample, responseType, responseExample);
            }
            catch (Exception e)
            {
                // The error is wrapped so the failing operation's name appears in the message.
                throw new Exception($"Method '{method.Name}' has an error.", e);
            }
        }

        private static List<Type> GetKnownTypes(Type declaringType, string methodName)
        {
            var method = declaringType.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public);
            // The method is called with a single null argument, so it must take exactly one
            // parameter and must not rely on it.
            var knownTypes = method.Invoke(null, new object[1]);
            return ((IEnumerable<Type>)knownTypes).ToList();
        }

        private static string GenerateJsonExample(Type type, List<Type> knownTypes)
        {
            var serializer = new BradefenDataContractJsonSerializer();
            using (var stream = new MemoryStream())
            {
                var dummyInstance = _dummyInstanceFactory.CreateDummyInstance(type, knownTypes);
                // Serializing against the unwrapped type makes Task<Foo> produce a Foo example;
                // the dummy factory unwraps the same way internally.
                serializer.SerializeFormatted(Host.Logic.TypeHelper.UnwrapTaskType(type), dummyInstance, stream);

                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static TypeMetadata FindTypeMetadata(List<TypeMetadata> types, Type type)
        {
            return new TypeMetadata();
        }
    }

    public class MethodMetadata
    {
        /// <summary>
        /// Request type and example may be null for parameterless operations, but the response type
        /// and a non-blank response example are required.
        /// </summary>
        public MethodMetadata(string name, string category, string description, bool authenticationRequired, bool? allowsWebAccounts, string uriTemplate, TypeMetadata requestType, string requestExample, TypeMetadata responseType, string responseExample)
        {
            Guard.NotNullOrWhiteSpace(name, nameof(name));
            Guard.NotNull(category, nameof(category));
            Guard.NotNull(description, nameof(description));
            Guard.NotNullOrWhiteSpace(uriTemplate, nameof(uriTemplate));
            Guard.NotNull(responseType, nameof(responseType));
            Guard.NotNullOrWhiteSpace(responseExample, nameof(responseExample));                

            Name = name;
            Category = category;
            Description = description;
            AuthenticationRequired = authenticationRequired;
            AllowsWebAccounts = allowsWebAccounts;
            UriTemplate = uriTemplate;
            RequestType = requestType;
            RequestExample = requestExample;
            ResponseType = responseType;
            ResponseExample = responseExample;
        }

        public string Name { get; }
        public string Category { get; }
        public string Description { get; }
        public bool AuthenticationRequired { get; }
        public bool? AllowsWebAccounts { get; }
        public string UriTemplate { get; }
        public TypeMetadata RequestType { get; }
        public string RequestExample { get; }
        public TypeMetadata ResponseType { get; }
        public string ResponseExample { get; }
    }

    public class TypeMetadata
    {
        public TypeMetadata()
        {

        }
    }
}
