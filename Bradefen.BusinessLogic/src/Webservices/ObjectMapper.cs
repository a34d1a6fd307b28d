using AutoMapper;
using AutoMapper.Internal;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices;

/// <summary>
/// Maps between entities and web service DTOs with the AutoMapper profiles of this assembly
/// (ObjectMapperConfiguration). A pair of types no profile maps is mapped by name ("inline") and
/// remembered, so <see cref="GetInlineMappings"/> can report it for a profile.
/// </summary>
public static class ObjectMapper
{
    private static readonly object _lock = new();
    private static readonly List<Tuple<Type, Type>> _inlineMappings = new();
    private static IMapper _mapper;

    /// <summary>
    /// Builds the mapping configuration in the background, so the first call does not wait for it.
    /// </summary>
    public static Task InitializeAsync()
    {
        return Task.Run(GetMapper);
    }

    public static TDestination Map<TSource, TDestination>(TSource source)
    {
        return Run<TSource, TDestination>(mapper => mapper.Map<TSource, TDestination>(source));
    }

    /// <summary>
    /// Copies <paramref name="source"/> onto the existing <paramref name="destination"/>.
    /// </summary>
    public static TDestination Map<TSource, TDestination>(TSource source, TDestination destination)
    {
        return Run<TSource, TDestination>(mapper => mapper.Map(source, destination));
    }

    /// <summary>
    /// Adds a mapping by member names from <typeparamref name="TSource"/> to <typeparamref name="TDestination"/>.
    /// </summary>
    public static void CreateMap<TSource, TDestination>()
    {
        CreateMap(typeof(TSource), typeof(TDestination));
    }

    private static bool CreateMap(Type source, Type destination)
    {
        lock (_lock)
        {
            var pair = Tuple.Create(source, destination);
            if (_inlineMappings.Contains(pair))
            {
                return false;
            }
            _inlineMappings.Add(pair);
            _mapper = null;
            return true;
        }
    }

    /// <summary>
    /// The type pairs that were mapped without a profile's mapping.
    /// </summary>
    public static List<Tuple<Type, Type>> GetInlineMappings()
    {
        lock (_lock)
        {
            return _inlineMappings.ToList();
        }
    }

    private static TDestination Run<TSource, TDestination>(Func<IMapper, TDestination> map)
    {
        // A pair no profile maps exactly is otherwise mapped through a map of its base types (BaseLongConfiguration),
        // which copies the base members only: such a pair is mapped by member names too.
        var configuration = GetMapper().ConfigurationProvider.Internal();
        var (source, destination) = (ElementType(typeof(TSource)), ElementType(typeof(TDestination)));
        if (configuration.ResolveTypeMap(source, destination) is { } typeMap && typeMap.Types != new TypePair(source, destination))
        {
            CreateMap(source, destination);
        }
        while (true)
        {
            try
            {
                return map(GetMapper());
            }
            catch (AutoMapperConfigurationException) when (CreateMap(source, destination))
            {
            }
            catch (AutoMapperMappingException e) when (MissingPair(e) is { } missing
                && CreateMap(ElementType(missing.SourceType), ElementType(missing.DestinationType)))
            {
                // No type map for the pair, or for a pair nested in its members: map it by member names from now on
                // and try again. For lists the element types are mapped (a map between the list types themselves
                // can't be built).
            }
        }
    }

    /// <summary>
    /// The pair that has no type map, from the innermost exception of a mapping (AutoMapper wraps the missing
    /// map of a member's pair in the error of each enclosing map).
    /// </summary>
    private static TypePair? MissingPair(AutoMapperMappingException e)
    {
        while (e.InnerException is AutoMapperMappingException inner)
        {
            e = inner;
        }
        return e.TypeMap == null && e.InnerException == null ? e.Types : null;
    }

    private static Type ElementType(Type type)
    {
        var enumerable = type == typeof(string) ? null : type.GetInterfaces().Append(type)
            .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
        return enumerable?.GetGenericArguments()[0] ?? type;
    }

    private static IMapper GetMapper()
    {
        lock (_lock)
        {
            if (_mapper == null)
            {
                var inline = _inlineMappings.ToList();
                var configuration = new MapperConfiguration(cfg =>
                {
                    cfg.AddMaps(typeof(ObjectMapper).Assembly);
                    // A business result is mapped with its Data (without this map AutoMapper builds the destination with
                    // the copy constructor Result<T>(Result), which keeps status and message only).
                    cfg.CreateMap(typeof(Result<>), typeof(Result<>));
                    foreach (var pair in inline)
                    {
                        cfg.CreateMap(pair.Item1, pair.Item2);
                    }
                });
                _mapper = configuration.CreateMapper();
            }
            return _mapper;
        }
    }
}
