using AutoMapper;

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
        lock (_lock)
        {
            var pair = Tuple.Create(typeof(TSource), typeof(TDestination));
            if (!_inlineMappings.Contains(pair))
            {
                _inlineMappings.Add(pair);
                _mapper = null;
            }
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
        try
        {
            return map(GetMapper());
        }
        catch (AutoMapperConfigurationException)
        {
            CreateMap<TSource, TDestination>();
        }
        catch (AutoMapperMappingException e) when (e.TypeMap == null && e.MemberMap == null)
        {
            // No type map for the pair: map it by member names from now on.
            CreateMap<TSource, TDestination>();
        }
        return map(GetMapper());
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
