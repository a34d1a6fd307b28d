/*
 * Returns T for a Task<T> and returns any other type unchanged, including a non-generic Task.
 */
using System;
using System.Threading.Tasks;

namespace Bradefen.Host.Logic
{
    public static class TypeHelper
    {
        public static Type UnwrapTaskType(Type type)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                return type.GetGenericArguments()[0];
            }

            return type;
        }
    }
}
