/*
 * Merges two predicates into one lambda, joined by AndAlso or OrElse. Combine keeps the left
 * lambda's parameter and rewrites the right body with ReplaceParameter so that both sides read
 * that one parameter. Without this step, the result would refer to a parameter its lambda does not
 * declare, and compiling or translating it would fail.
 */
using System;
using System.Linq.Expressions;

namespace Bradefen.DAO
{
    /// <summary>
    /// Combines filter expressions into one expression that NHibernate LINQ can translate.
    /// </summary>
    public static class PredicateExtensions
    {
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return Combine(left, right, Expression.AndAlso);
        }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return Combine(left, right, Expression.OrElse);
        }

        private static Expression<Func<T, bool>> Combine<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right,
            Func<Expression, Expression, BinaryExpression> merge)
        {
            var parameter = left.Parameters[0];
            // Example: x => x.A and y => y.B become x => x.A && x.B. Any other parameter, such as
            // one in a nested lambda, stays as it is.
            var rightBody = new ReplaceParameter(right.Parameters[0], parameter).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(merge(left.Body, rightBody), parameter);
        }

        private sealed class ReplaceParameter : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly ParameterExpression _to;

            public ReplaceParameter(ParameterExpression from, ParameterExpression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _from ? _to : base.VisitParameter(node);
            }
        }
    }
}
