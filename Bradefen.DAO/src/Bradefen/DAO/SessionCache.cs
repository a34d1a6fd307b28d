using System;
using System.Collections.Generic;

namespace Bradefen.DAO
{
    /// <summary>
    /// Values computed once per <see cref="DAOSession"/> and kept for its lifetime, by key.
    /// </summary>
    public class SessionCache
    {
        private readonly Dictionary<string, object> _values = new();

        public T GetOrAdd<T>(string key, Func<T> create)
        {
            if (_values.TryGetValue(key, out var value))
            {
                return (T)value;
            }
            T created = create();
            _values[key] = created;
            return created;
        }
    }
}
