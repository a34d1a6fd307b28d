using System;
using System.Linq.Expressions;

namespace Bradefen.DAO
{
    /// <summary>
    /// Builds filter expressions step by step, starting from an always-true predicate.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return x => true;
        }

        public static Expression<Func<T, bool>> And<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return left.And(right);
        }

        public static Expression<Func<T, bool>> Or<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return left.Or(right);
        }
    }
}
