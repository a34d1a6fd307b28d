/*
 * Retargets a boolean predicate from an input type to a derived type. ChangeInputType makes a new
 * parameter of the derived type that keeps the old name. The nested ExpressionVisitor then
 * rebuilds the body, swapping every use of the old parameter for the new one, so a Base predicate
 * x => x.Age > 2 becomes the same test over Derived.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Bradefen.Core.Extensions
{
    public static class ExpressionExtensions
    {
        private class SubstitutionExpressionVisitor : ExpressionVisitor
        {
            private readonly Expression _before;
            private readonly Expression _after;

            public SubstitutionExpressionVisitor(Expression before, Expression after)
            {
                Guard.NotNull(before, nameof(before));
                Guard.NotNull(after, nameof(after));
                _before = before;
                _after = after;
            }

            public override Expression Visit(Expression node)
            {
                // Matches by reference, so only that exact parameter instance is replaced, not a
                // same-named parameter of a nested lambda.
                if (node == _before)
                {
                    return _after;
                }
                else
                {
                    return base.Visit(node);
                }
            }
        }

        public static Expression<Func<TNewInput, bool>> ChangeInputType<TInput, TNewInput>(this Expression<Func<TInput, bool>> expression) where TNewInput : TInput
        {
            var oldParam = expression.Parameters.First();
            var newParameter = Expression.Parameter(typeof(TNewInput), oldParam.Name);
            
            var visitor = new SubstitutionExpressionVisitor(oldParam, newParameter);

            var expr = Expression.Lambda<Func<TNewInput, bool>>(visitor.Visit(expression.Body), newParameter);

            return expr;
        }
    }
}
