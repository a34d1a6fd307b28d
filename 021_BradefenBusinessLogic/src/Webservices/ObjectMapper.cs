using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;

namespace Bradefen.BusinessLogic.WebServices;

/// <summary>
/// The one AutoMapper instance of the web service, built from the profiles in
/// ObjectMapperConfiguration. A pair of types that no profile maps is mapped once it is met
/// (an inline mapping): the configuration is rebuilt with it, and GetInlineMappings lists these
/// pairs so that they can be moved into a profile.
/// </summary>
public static class ObjectMapper
{
    private static readonly object _lock = new object();
    private static readonly List<(Type, Type)> _inlineMappings = new List<(Type, Type)>();
    private static Task<IMapper> _mapper;

    /// <summary>
    /// Starts building the configuration in the background; the first Map waits for it.
    /// </summary>
    public static Task InitializeAsync()
    {
        return GetMapper();
    }

    public static IList<(Type, Type)> GetInlineMappings()
    {
        lock (_lock)
        {
            return _inlineMappings.ToList();
        }
    }

    /// <summary>
    /// Adds an inline mapping from TSource to TDestination and rebuilds the configuration.
    /// </summary>
    public static void CreateMap<TSource, TDestination>()
    {
        CreateMap(typeof(TSource), typeof(TDestination));
    }

    public static TDestination Map<TDestination>(object source)
    {
        return Run(source?.GetType() ?? typeof(object), typeof(TDestination), m => m.Map<TDestination>(source));
    }

    public static TDestination Map<TSource, TDestination>(TSource source)
    {
        return Run(typeof(TSource), typeof(TDestination), m => m.Map<TSource, TDestination>(source));
    }

    public static TDestination Map<TSource, TDestination>(TSource source, TDestination destination)
    {
        return Run(typeof(TSource), typeof(TDestination), m => m.Map(source, destination));
    }

    private static T Run<T>(Type sourceType, Type destinationType, Func<IMapper, T> map)
    {
        try
        {
            return map(GetMapper().GetAwaiter().GetResult());
        }
        catch (AutoMapperMappingException e) when (e.Types.HasValue && e.TypeMap == null && IsMissingMap(e))
        {
            // No profile maps these types: map them inline from now on, and once more now.
            CreateMap(e.Types.Value.SourceType, e.Types.Value.DestinationType);
            return map(GetMapper().GetAwaiter().GetResult());
        }
    }

    private static bool IsMissingMap(AutoMapperMappingException e)
    {
        return e.Message.StartsWith("Missing type map configuration", StringComparison.Ordinal);
    }

    private static Task<IMapper> GetMapper()
    {
        lock (_lock)
        {
            _mapper ??= Task.Run(BuildMapper);
            return _mapper;
        }
    }

    private static void CreateMap(Type sourceType, Type destinationType)
    {
        lock (_lock)
        {
            if (!_inlineMappings.Contains((sourceType, destinationType)))
            {
                _inlineMappings.Add((sourceType, destinationType));
            }

            _mapper = Task.Run(BuildMapper);
        }
    }

    private static IMapper BuildMapper()
    {
        List<(Type, Type)> inlineMappings;
        lock (_lock)
        {
            inlineMappings = _inlineMappings.ToList();
        }

        var configuration = new MapperConfiguration(c =>
        {
            c.AddMaps(typeof(ObjectMapper).Assembly);
            foreach (var (sourceType, destinationType) in inlineMappings)
            {
                c.CreateMap(sourceType, destinationType);
            }
        });

        return configuration.CreateMapper();
    }
}
