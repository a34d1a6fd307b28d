/*
 * Checks a service contract type at run time for methods whose parameters or return values can
 * carry subtypes listed by KnownTypes.GetKnownTypes without the matching ServiceKnownType
 * attribute, and throws if it finds any. The public entry point runs a fixed pipeline. It maps
 * each method to the unwrapped types it uses, expands each type into everything reachable through
 * public properties and fields, and keeps the types that have a known strict subtype. It then maps
 * those types back to methods and drops the methods that already carry the attribute.
 * ExtractUnderlyingType does the unwrapping at every stage and discards types outside the
 * namespace filter.
 */
using System.Collections;
using System.Data;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using Bradefen.Core.Extensions;
using Bradefen.Data.Lists;
using Bradefen.Host.Services;

namespace Bradefen.Host.AspNetCore.WcfBridge
{
    public static class ServiceValidator
    {
        /// <summary>
        /// Each step consumes the previous step's result, so the order is fixed. The method returns
        /// normally when nothing is missing and otherwise throws InvalidOperationException naming
        /// the methods.
        /// </summary>
        public static void ThrowExceptionIfServiceKnownTypeAttributesAreMissing(Type serviceType)
        {
            var methodsToTypes = GetMethodsToTypes(serviceType);
            var allReferencedTypes = GetAllReferencedTypes(methodsToTypes);
            var suspiciosTypes = GetSuspiciosTypes(allReferencedTypes);
            var suspiciosMethods = GetSuspiciosMethods(methodsToTypes, suspiciosTypes);
            var missingServiceKnowTypes = GetMissingServiceKnownTypes(suspiciosMethods);

            ThrowExceptionIfServiceKnownTypeAttributesAreMissing(missingServiceKnowTypes);
        }

        #region GetMethodsToTypes

        /// <summary>
        /// Each public method maps to the unwrapped types of its parameters, followed by its return
        /// type. Anything that unwraps to null is skipped, so a method using only primitives maps
        /// to an empty list.
        /// </summary>
        private static IDictionary<System.Reflection.MethodInfo, IList<Type>> GetMethodsToTypes(Type contractType)
        {
            var methodsToTypes = new Dictionary<System.Reflection.MethodInfo, IList<Type>>();
            var methods = contractType.GetMethods();

            foreach (var method in methods)
            {
                var types = new List<Type>();
                foreach (var parameter in method.GetParameters())
                {
                    var parameterType = ExtractUnderlyingType(parameter.ParameterType);

                    if (parameterType != null)
                    {
                        types.Add(parameterType);
                    }
                }

                var returnType = ExtractUnderlyingType(method.ReturnType);

                if (returnType != null)
                {
                    types.Add(returnType);
                }

                methodsToTypes.Add(method, types);
            }

            return methodsToTypes;
        }

        #endregion

        #region GetAllReferencedTypes

        /// <summary>
        /// The HashSet collapses a type used by several methods into one key, so each type is
        /// walked once. The value lists every type reachable from that key, and it includes the key
        /// itself only when the key's properties or fields lead back to it.
        /// </summary>
        private static IDictionary<Type, IList<Type>> GetAllReferencedTypes(IDictionary<System.Reflection.MethodInfo, IList<Type>> methodsToTypes)
        {
            var typeToReferencedTypes = new Dictionary<Type, IList<Type>>();
            var allReferencedTypesList = new HashSet<Type>(methodsToTypes.SelectMany(f => f.Value));

            foreach (var type in allReferencedTypesList)
            {
                var referencedTypes = new HashSet<Type>();
                FillReferencedTypes(type, referencedTypes);
                typeToReferencedTypes.Add(type, referencedTypes.ToList());
            }

            return typeToReferencedTypes;
        }

        /// <summary>
        /// Recursively collects the unwrapped types of public properties and fields. Add returning
        /// false for an already-seen type stops the recursion, so cycles such as A holding a B and
        /// B holding an A terminate.
        /// </summary>
        private static void FillReferencedTypes(Type type, ISet<Type> toFill)
        {
            foreach (var property in type.GetProperties())
            {
                var referencedType = ExtractUnderlyingType(property.PropertyType);

                if (referencedType != null && toFill.Add(referencedType))
                {
                    FillReferencedTypes(referencedType, toFill);
                }
            }

            foreach (var field in type.GetFields())
            {
                var referencedType = ExtractUnderlyingType(field.FieldType);

                if (referencedType != null && toFill.Add(referencedType))
                {
                    FillReferencedTypes(referencedType, toFill);
                }
            }
        }

        #endregion

        #region GetSuspiciosTypes

        /// <summary>
        /// A type is suspicious when some known type is assignable to it but not equal to it, such
        /// as a derived class or an implementation. Example: if a method takes Animal and
        /// KnownTypes lists Dog deriving from Animal, then Animal maps to {Dog}.
        /// </summary>
        private static IDictionary<Type, ISet<Type>> GetSuspiciosTypes(IDictionary<Type, IList<Type>> typeToReferencedTypes)
        {
            var suspiciosTypes = new Dictionary<Type, ISet<Type>>();
            // The known types are fetched once and reused for every type in the loop.
            var knownTypes = KnownTypes.GetKnownTypes(null).ToList();

            foreach (var pair in typeToReferencedTypes)
            {
                var foundTypes =knownTypes.Where(f => pair.Key.IsAssignableFrom(f) && pair.Key != f).ToList();

                if (foundTypes.Any())
                {
                    suspiciosTypes.Add(pair.Key, new HashSet<Type>(foundTypes));
                }

                // A top-level type also becomes suspicious through the types it references, and
                // their known subtypes are added to its set. The loop breaks after the first
                // referenced type that has matches, so later referenced types add nothing more for
                // that key.
                foreach (var referencedType in pair.Value)
                {
                    var foundReferencedTypes = knownTypes.Where(f => referencedType.IsAssignableFrom(f) && pair.Key != f).ToList();

                    if (foundReferencedTypes.Any())
                    {
                        if (suspiciosTypes.ContainsKey(pair.Key))
                        {
                            foundReferencedTypes.ForEach(f => suspiciosTypes[pair.Key].Add(f));
                            break;
                        }
                        else
                        {
                            suspiciosTypes.Add(pair.Key, new HashSet<Type>(foundReferencedTypes));
                            break;
                        }
                    }
                }
            }

            return suspiciosTypes;
        }

        #endregion

        #region GetSuspiciosMethods

        /// <summary>
        /// Inverts the map so that every method whose type list contains a suspicious type receives
        /// that type's known subtypes. A method hit by several suspicious types collects their
        /// union.
        /// </summary>
        private static IDictionary<System.Reflection.MethodInfo, IList<Type>> GetSuspiciosMethods(IDictionary<System.Reflection.MethodInfo, IList<Type>> methodsToTypes, IDictionary<Type, ISet<Type>> suspiciosTypes)
        {
            var suspiciosMethods = new Dictionary<System.Reflection.MethodInfo, IList<Type>>();

            foreach (var suspiciosType in suspiciosTypes)
            {
                var foundMethods = methodsToTypes.Where(f => f.Value.Contains(suspiciosType.Key));

                foreach (var foundMethod in foundMethods)
                {
                    if (!suspiciosMethods.ContainsKey(foundMethod.Key))
                    {
                        suspiciosMethods.Add(foundMethod.Key, new List<Type>());
                    }

                    var val = suspiciosMethods[foundMethod.Key];
                    val.AddRange(suspiciosType.Value);
                    // Distinct after each merge keeps the list free of repeats. For example, {Dog}
                    // merged with {Dog, Cat} gives {Dog, Cat}.
                    suspiciosMethods[foundMethod.Key] = val.Distinct().ToList();
                }
            }

            return suspiciosMethods;
        }

        #endregion

        #region GetMissingServiceKnownTypes

        /// <summary>
        /// A method passes only if it carries a ServiceKnownType attribute that names
        /// KnownTypes.GetKnownTypes. Attributes pointing at other types or methods don't count, and
        /// the collected subtypes are not compared against anything.
        /// </summary>
        private static IList<System.Reflection.MethodInfo> GetMissingServiceKnownTypes(IDictionary<System.Reflection.MethodInfo, IList<Type>> suspiciosMethods)
        {
            var missedMethods = new List<System.Reflection.MethodInfo>();

            foreach (var suspiciosMethod in suspiciosMethods)
            {
                var attributes = suspiciosMethod.Key.GetCustomAttributes<ServiceKnownTypeAttribute>();

                if (attributes != null && !attributes.Any(d => d.DeclaringType == typeof(KnownTypes) && d.MethodName == nameof(KnownTypes.GetKnownTypes)))
                {
                    missedMethods.Add(suspiciosMethod.Key);
                }
            }

            return missedMethods;
        }

        /// <summary>
        /// An empty list returns without building a message. Otherwise each method is listed by
        /// name only, so overloads show the same name more than once.
        /// </summary>
        private static void ThrowExceptionIfServiceKnownTypeAttributesAreMissing(IList<System.Reflection.MethodInfo> missingServiceKnownTypes)
        {
            if (missingServiceKnownTypes.Count == 0)
            {
                return;
            }

            var messageBuilder = new StringBuilder("You're missing some ServiceKnownType attributes over a couple of web-service methods.");
            messageBuilder.AppendLine("Make sure to add the following attribute to the web-service methods in the IBradefenRestService interface. Not in the implementation.");
            messageBuilder.AppendLine();
            messageBuilder.AppendLine("[ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]");
            messageBuilder.AppendLine();
            messageBuilder.AppendLine("The web-service methods are:");

            foreach (var method in missingServiceKnownTypes)
            {
                messageBuilder.AppendLine(method.Name);
            }

            throw new InvalidOperationException(messageBuilder.ToString());
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Unwraps wrappers and containers until a plain type remains, or returns null for types
        /// the check ignores. Example: Response&lt;List&lt;Foo&gt;&gt; becomes List&lt;Foo&gt; and
        /// then Foo, and Foo is returned only if its namespace contains "entron".
        /// </summary>
        private static Type ExtractUnderlyingType(Type type)
        {
            if (type.IsConstructedGenericType && type.GetGenericTypeDefinition() == typeof(Host.Messages.Request<>))
            {
                return ExtractUnderlyingType(type.GenericTypeArguments.First());
            }
            if (type.IsConstructedGenericType && type.GetGenericTypeDefinition() == typeof(Host.Messages.Response<>))
            {
                return ExtractUnderlyingType(type.GenericTypeArguments.First());
            }
            if (type.IsArray)
            {
                return ExtractUnderlyingType(type.GetElementType());
            }
            // For any generic type whose definition is assignable to IEnumerable, only the first
            // type argument is followed, so a second type argument is never examined.
            if (type.IsConstructedGenericType && typeof(IEnumerable).IsAssignableFrom(type.GetGenericTypeDefinition()))
            {
                return ExtractUnderlyingType(type.GenericTypeArguments.First());
            }
            if (type.IsConstructedGenericType && typeof(PagingList<>).IsAssignableFrom(type.GetGenericTypeDefinition()))
            {
                return ExtractUnderlyingType(type.GenericTypeArguments.First());
            }
            if (type.IsConstructedGenericType && typeof(Nullable<>).IsAssignableFrom(type.GetGenericTypeDefinition()))
            {
                return ExtractUnderlyingType(type.GenericTypeArguments.First());
            }
            // The non-generic Request and Response types are excluded outright, before the
            // namespace test.
            if (type == typeof(Messages.Request))
            {
                return null;
            }
            if (type == typeof(Messages.Response))
            {
                return null;
            }
            // A null namespace counts as empty and also yields null. This filter is what drops
            // primitives, strings and framework types.
            if ((type.Namespace ?? string.Empty).Contains("entron") == false)
            {
                return null;
            }

            return type;
        }

        #endregion
    }
}
