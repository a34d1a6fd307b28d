using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Linq;

namespace Bradefen.DAO
{
    /// <summary>
    /// The query provider of the program's sessions (see <see cref="DAOFactory.BuildConfiguration"/>). The business logic
    /// guards optional criteria as <c>(filter.I3Ds == null || filter.I3Ds.Contains(x.I3D))</c>; NHibernate translates both
    /// sides and fails on Contains of a null list. Such a guard is decided before the query is translated, as C# decides it:
    /// a left side of || that reads no query parameter is evaluated, and when it is true the whole || is true.
    /// </summary>
    public class OptionalCriteriaQueryProvider : DefaultQueryProvider, INhQueryProvider
    {
        public OptionalCriteriaQueryProvider(ISessionImplementor session) : base(session)
        {
        }

        public OptionalCriteriaQueryProvider(ISessionImplementor session, object collection) : base(session, collection)
        {
        }

        private OptionalCriteriaQueryProvider(ISessionImplementor session, object collection, NhQueryableOptions options)
            : base(session, collection, options)
        {
        }

        protected override IQueryProvider CreateWithOptions(NhQueryableOptions options)
        {
            return new OptionalCriteriaQueryProvider(Session, Collection, options);
        }

        protected override NhLinqExpression PrepareQuery(Expression expression, out IQuery query)
        {
            return base.PrepareQuery(new GuardDecider().Visit(expression), out query);
        }

        int INhQueryProvider.ExecuteDml<T>(QueryMode queryMode, Expression expression)
        {
            return base.ExecuteDml<T>(queryMode, new GuardDecider().Visit(expression));
        }

        Task<int> INhQueryProvider.ExecuteDmlAsync<T>(QueryMode queryMode, Expression expression, CancellationToken cancellationToken)
        {
            return base.ExecuteDmlAsync<T>(queryMode, new GuardDecider().Visit(expression), cancellationToken);
        }

        private class GuardDecider : ExpressionVisitor
        {
            protected override Expression VisitBinary(BinaryExpression node)
            {
                if (node.NodeType == ExpressionType.OrElse && node.Left.Type == typeof(bool) && !ReadsQuery.In(node.Left)
                    && Expression.Lambda<System.Func<bool>>(node.Left).Compile(preferInterpretation: true)())
                {
                    return Expression.Constant(true);
                }
                return base.VisitBinary(node);
            }
        }

        /// <summary>
        /// Whether an expression reads a lambda parameter or a query source, i.e. can't be evaluated before the query runs.
        /// </summary>
        private class ReadsQuery : ExpressionVisitor
        {
            private bool _found;

            public static bool In(Expression expression)
            {
                var finder = new ReadsQuery();
                finder.Visit(expression);
                return finder._found;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                _found = true;
                return node;
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                _found |= node.Value is IQueryable;
                return node;
            }
        }
    }
}
