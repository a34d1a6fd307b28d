using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;
using NHibernate.Proxy;

namespace Bradefen.DAO.Conventions
{
    /// <summary>
    /// Maps an entity lazily (behind a proxy) only when NHibernate can proxy it, that is when all its public members are
    /// virtual; the entities written with plain properties are loaded directly instead.
    /// </summary>
    public class LazyOnlyWhenProxyableConvention : IClassConvention
    {
        public void Apply(IClassInstance instance)
        {
            // A validator per call: it collects its errors in itself, so one shared between threads mixes them up.
            var errors = new DynProxyTypeValidator().ValidateType(instance.EntityType);
            if (errors != null && errors.Count > 0)
            {
                instance.Not.LazyLoad();
            }
        }
    }
}
