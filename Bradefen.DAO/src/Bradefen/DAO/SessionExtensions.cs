using System;

namespace Bradefen.DAO
{
    /// <summary>
    /// Compares an entity's properties with the values the session loaded for it.
    /// </summary>
    public static class SessionExtensions
    {
        /// <summary>
        /// Whether the property <paramref name="propertyName"/> of <paramref name="entity"/> differs from the value
        /// the session loaded. An entity the session does not hold, or a property that is not mapped, is not dirty.
        /// </summary>
        public static bool IsDirtyProperty(this NHibernate.ISession session, object entity, string propertyName)
        {
            var context = session.GetSessionImplementation().PersistenceContext;
            var entry = context.GetEntry(context.Unproxy(entity));
            if (entry?.LoadedState == null)
            {
                return false;
            }

            var index = Array.IndexOf(entry.Persister.PropertyNames, propertyName);
            if (index < 0)
            {
                return false;
            }

            var current = entry.Persister.GetPropertyValue(entity, index);
            return !entry.Persister.PropertyTypes[index].IsEqual(entry.LoadedState[index], current);
        }
    }
}
