/*
 * Builds sample object graphs from types so they can be serialized into example payloads.
 * DummyInstanceConfiguration holds the defaults, per-type and per-property replacements and
 * limits. DummyInstanceFactory.Create runs a configurator on a fresh configuration and builds the
 * factory from it. CreateDummyInstance resolves a type to something constructible and creates it,
 * and FillInstanceWithDummyValues then calls back into CreateDummyInstance for array elements,
 * list items, writable properties and public fields. A per-type depth counter ends
 * self-referencing graphs with null, and a per-factory cache builds each resolved type once and
 * returns that same object afterwards.
 */
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Host.Logic;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Bradefen.Host.HelpPage.Metadata
{
    public class DummyInstanceConfiguration
    {
        public Dictionary<Type, object> ReplacedTypes { get; } = new Dictionary<Type, object>();
        public List<System.Reflection.PropertyInfo> IgnoredProperties { get; } = new List<System.Reflection.PropertyInfo>();
        public Dictionary<System.Reflection.PropertyInfo, object> ReplacedProperties { get; } = new Dictionary<System.Reflection.PropertyInfo, object>();
        /// <summary>
        /// Nesting depth at which a type yields null instead of an instance. With 3, the counts 1
        /// and 2 pass and the third nested occurrence of the same type gets null.
        /// </summary>
        public int ObjectRecursionLimit { get; set; }
        /// <summary>
        /// Number of items added to each generated List&lt;T&gt;; arrays ignore it and always get
        /// one element.
        /// </summary>
        public int ListItemCount { get; set; }
        /// <summary>
        /// Asked for each created object's runtime type before its properties and fields are
        /// filled; arrays, lists and enums are handled before it is consulted.
        /// </summary>
        public Func<Type, bool> ShouldFill { get; set; }
        public bool DefaultBool { get; set; }
        public string DefaultString { get; set; }
        public int DefaultInt { get; set; }
        public float DefaultFloat { get; set; }
        public double DefaultDouble { get; set; }
        public byte DefaultByte { get; set; }
        public DateTime DefaultDateTime { get; set; }
        public DateTimeOffset DefaultDateTimeOffset { get; set; }

        public DummyInstanceConfiguration()
        {
            ObjectRecursionLimit = 3;
            ListItemCount = 1;

            ShouldFill = type => true;

            // Fixed values keep the generated examples identical from run to run.
            DefaultBool = true;
            DefaultString = "Text";
            DefaultInt = 123;
            DefaultFloat = 1.23f;
            DefaultDouble = 1.23d;
            DefaultByte = 56;
            DefaultDateTime = new DateTime(2020, 5, 14, 14, 2, 45, DateTimeKind.Local);
            DefaultDateTimeOffset = new DateTimeOffset(2020, 5, 14, 14, 2, 45, TimeSpan.FromHours(1));
        }

        public void IgnoreProperty<T, TResult>(System.Linq.Expressions.Expression<Func<T, TResult>> property)
        {
            // Expects a lambda whose body is a plain member access such as x => x.Prop; any other
            // body shape makes the cast throw, and a field access stores null because of the as
            // cast.
            var propInfo = ((System.Linq.Expressions.MemberExpression)property.Body).Member as System.Reflection.PropertyInfo;
            IgnoredProperties.Add(propInfo);
        }

        public void ReplaceProperty<T>(System.Linq.Expressions.Expression<Func<T, object>> property, object replacement)
        {
            var propInfo = ((System.Linq.Expressions.MemberExpression)property.Body).Member as System.Reflection.PropertyInfo;
            // Indexer assignment lets a later call for the same property overwrite an earlier one.
            ReplacedProperties[propInfo] = replacement;
        }

        public void IgnoreType<T>()
        {
            // Replacing with default(T) makes reference types come out as null and value types as
            // their zero value, for example 0 for int.
            ReplaceType<T>(default(T));
        }

        public void ReplaceType<T>(object replacement)
        {
            ReplacedTypes[typeof(T)] = replacement;
        }
    }

    class DummyInstanceFactory
    {
        private readonly DummyInstanceConfiguration _config;
        /// <summary>
        /// Seeded with the primitive defaults and type replacements; every type built later is
        /// added here. Each resolved type is therefore created once, and the same object is
        /// returned on later calls, including any null members left by the depth limit.
        /// </summary>
        private readonly ConcurrentDictionary<Type, object> _instanceCache;
        /// <summary>
        /// Counts how many creations of each resolved type are currently in progress; all access
        /// locks on the dictionary itself.
        /// </summary>
        private readonly Dictionary<Type, int> _perTypeRecursionCount;

        public static DummyInstanceFactory Create()
        {
            return Create(_ => { });
        }

        /// <summary>
        /// The configurator runs before construction because the constructor copies ReplacedTypes
        /// into the cache only once.
        /// </summary>
        public static DummyInstanceFactory Create(Action<DummyInstanceConfiguration> configurator)
        {
            Guard.NotNull(configurator, nameof(configurator));

            var config = new DummyInstanceConfiguration();
            configurator(config);

            return new DummyInstanceFactory(config);
        }

        private DummyInstanceFactory(DummyInstanceConfiguration config)
        {
            Guard.NotNull(config, nameof(config));

            _config = config;

            _instanceCache = new ConcurrentDictionary<Type, object>
            {
                [typeof(bool)] = _config.DefaultBool,
                [typeof(string)] = _config.DefaultString,
                [typeof(int)] = _config.DefaultInt,
                [typeof(float)] = _config.DefaultFloat,
                [typeof(double)] = _config.DefaultDouble,
                [typeof(byte)] = _config.DefaultByte,
                [typeof(DateTime)] = _config.DefaultDateTime,
                [typeof(DateTimeOffset)] = _config.DefaultDateTimeOffset
            };

            _perTypeRecursionCount = new Dictionary<Type, int>();

            // Cached replacements also catch resolved types: a replacement for int is found for a
            // request of int? after step 1 unwraps it, although step 0 only sees int?.
            foreach (var replacedType in config.ReplacedTypes)
            {
                _instanceCache[replacedType.Key] = replacedType.Value;
            }
        }

        /// <summary>
        /// knownTypes supplies concrete types for abstract or interface types and is handed
        /// unchanged to every nested creation. The result is null once the depth limit is reached.
        /// </summary>
        public object CreateDummyInstance(Type type, List<Type> knownTypes = null)
        {
            Guard.NotNull(type, nameof(type));

            try
            {
                // 0. Check if there is a defined replacement for this type
                if (_config.ReplacedTypes.ContainsKey(type))
                {
                    // A replacement is returned as configured, without resolution, depth counting
                    // or caching.
                    return _config.ReplacedTypes[type];
                }

                // 1. Determine the type to instantiate (eg. maybe a known type instead of an abstract type)
                type = FindTypeToInstantiate(type, knownTypes);

                // 2. Count the recursion for that type: If it's bigger than the configured limit, stop here
                lock (_perTypeRecursionCount)
                {
                    // Example: type A with a property of type A. The outer call makes the count 1,
                    // the nested one 2, and the next nested one 3, which reaches the limit of 3
                    // and returns null.
                    _perTypeRecursionCount[type] = _perTypeRecursionCount.GetOrAdd(type, () => 0) + 1;
                    if (_perTypeRecursionCount[type] >= _config.ObjectRecursionLimit)
                    {
                        // Recursion too high: Return null
                        return null;
                    }
                }

                // 3. Create and fill an instance of this type once and cache it
                return _instanceCache.GetOrAdd(type, _ =>
                {
                    var dummyInstance = CreateInstance(type);
                    FillInstanceWithDummyValues(dummyInstance, knownTypes);
                    return dummyInstance;
                });
            }
            finally
            {
                // Decrementing on every exit keeps the count equal to the current nesting depth,
                // not a running total, so sibling properties of the same type each start from the
                // same depth.
                lock (_perTypeRecursionCount)
                {
                    _perTypeRecursionCount[type] = _perTypeRecursionCount.GetOrAdd(type, () => 0) - 1;
                }
            }
        }

        private Type FindTypeToInstantiate(Type type, List<Type> knownTypes)
        {
            Guard.NotNull(type, nameof(type));

            var typeToInstantiate = type;
            // Task<T> is unwrapped before Nullable<T>, so Task<int?> resolves to int.
            typeToInstantiate = Bradefen.Host.Logic.TypeHelper.UnwrapTaskType(typeToInstantiate);
            var underlyingNullableType = Nullable.GetUnderlyingType(typeToInstantiate);
            if (underlyingNullableType != null)
            {
                typeToInstantiate = underlyingNullableType;
            }

            // Use a concrete list type for generic collection interfaces
            if (typeToInstantiate.IsGenericType && typeToInstantiate.GetGenericTypeDefinition() == typeof(IList<>))
            {
                typeToInstantiate = typeof(List<>).MakeGenericType(typeToInstantiate.GetGenericArguments());
            }
            if (typeToInstantiate.IsGenericType && typeToInstantiate.GetGenericTypeDefinition() == typeof(ICollection<>))
            {
                typeToInstantiate = typeof(List<>).MakeGenericType(typeToInstantiate.GetGenericArguments());
            }
            if (typeToInstantiate.IsGenericType && typeToInstantiate.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            {
                typeToInstantiate = typeof(List<>).MakeGenericType(typeToInstantiate.GetGenericArguments());
            }

            if (typeToInstantiate.IsAbstract || typeToInstantiate.IsInterface)
            {
                // First check if there is an implementing type in the known types
                typeToInstantiate = knownTypes?.FirstOrDefault(f => typeToInstantiate.IsAssignableFrom(f) && !f.IsAbstract && !f.IsInterface);
                if (typeToInstantiate == null)
                {
                    // Otherwise throw
                    throw new Exception($"The abstract or interface type {type.Name} ({type.FullName}) is used, but there are no known types for it.");
                }
            }

            return typeToInstantiate;
        }

        private object CreateInstance(Type type)
        {
            Guard.NotNull(type, nameof(type));

            if (type.IsEnum)
            {
                // Takes the first value Enum.GetValues yields; an enum without members gives null.
                return Enum.GetValues(type).Cast<object>().FirstOrDefault();
            }

            if (type.IsArray)
            {
                // Always one element, whatever ListItemCount is.
                return Array.CreateInstance(type.GetElementType(), 1);
            }

            try
            {
                // Needs a value type or a public parameterless constructor; on failure the error
                // is rethrown with the type's name.
                return Activator.CreateInstance(type);
            }
            catch (Exception e)
            {
                throw new Exception($"Cannot create a dummy instance for type {type.Name} ({type.FullName}).", e);
            }
        }

        private void FillInstanceWithDummyValues(object instance, List<Type> knownTypes)
        {
            // A null instance can come from an enum without members.
            if (instance == null)
            {
                return;
            }

            var instanceType = instance.GetType();

            if (instanceType.IsArray)
            {
                var array = (Array)instance;
                for (var index = 0; index < array.Length; index++)
                {
                    // Each element goes through CreateDummyInstance, so every element is the same
                    // cached object for its type.
                    array.SetValue(CreateDummyInstance(instanceType.GetElementType(), knownTypes), index);
                }
                return;
            }

            if (instanceType.IsGenericType && instanceType.GetGenericTypeDefinition() == typeof(List<>))
            {
                // Add is found by reflection because the element type is known only at runtime.
                var addMethod = instanceType.GetMethod(nameof(List<object>.Add));
                for (var i = 0; i < _config.ListItemCount; i++)
                {
                    var dummyInstance = CreateDummyInstance(instanceType.GetGenericArguments().First(), knownTypes);
                    addMethod.Invoke(instance, new object[] { dummyInstance });
                }
                return;
            }

            if (instanceType.IsEnum)
            {
                return;
            }

            // Checked after the collection branches, so arrays and lists are filled even when
            // ShouldFill rejects their type.
            if (!_config.ShouldFill(instanceType))
            {
                return;
            }

            // Gather properties
            var properties = instanceType.GetProperties()
                .Where(f => f.GetSetMethod() != null)
                .Where(f => !f.GetSetMethod().IsStatic)
                .Where(f => f.GetIndexParameters().Length == 0) // Indexers (myProp[x])
                .Where(f => !_config.IgnoredProperties.Contains(f));
            foreach (var property in properties)
            {
                // A configured property replacement takes precedence over generating a value.
                var dummyInstance = _config.ReplacedProperties.ContainsKey(property) ? _config.ReplacedProperties[property] : CreateDummyInstance(property.PropertyType, knownTypes);
                property.SetValue(instance, dummyInstance);
            }

            // Gather fields:
            var fields = instanceType.GetFields()
                .Where(f => f.IsPublic)
                .Where(f => !f.IsStatic);
            foreach (var field in fields)
            {
                var dummyInstance = CreateDummyInstance(field.FieldType, knownTypes);
                field.SetValue(instance, dummyInstance);
            }
        }
    }
}
