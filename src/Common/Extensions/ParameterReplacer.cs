/*
 * Rewrites an expression tree: the node identical to Source becomes Target, returned unvisited,
 * and every other parameter reference becomes _newParam.
 */
using System.Linq.Expressions;

namespace Common.Extensions
{
    internal class ParameterReplacer : ExpressionVisitor
    {
        public Expression Source;

        public Expression Target;

        public ParameterExpression _newParam;

        public override Expression Visit(Expression node)
        {
            // == compares references here, so only that exact node instance matches.
            if (node == Source)
            {
                return Target;
            }
            return base.Visit(node);
        }

        protected override Expression VisitParameter(ParameterExpression node)
        {
            // Every parameter maps to the same one, whatever its name or type.
            return _newParam;
        }
    }
}
