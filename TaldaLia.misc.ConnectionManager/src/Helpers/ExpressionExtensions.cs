/*
 * Turns a property-access expression into a dotted member path. For x => x.A.B, the lambda's body
 * is the member B, whose inner expression is the member A on the parameter, so the result is
 * "A.B".
 */
using System;
using System.Linq.Expressions;

namespace TaldaLia.misc.ConnectionManager.Helpers;

public static class ExpressionExtensions
{
    internal static string GetPropertyFullName(this Expression propertyExpression)
    {
        if (propertyExpression is MemberExpression)
        {
            return GetPropertyName(propertyExpression as MemberExpression);
        }
        else if (propertyExpression is UnaryExpression)
        {
            var unaryExpression = propertyExpression as UnaryExpression;
            return GetPropertyName(unaryExpression.Operand as MemberExpression);
        }
        else if (propertyExpression is LambdaExpression)
        {
            var lambdaExpression = propertyExpression as LambdaExpression;
            return lambdaExpression.Body.GetPropertyFullName();
        }
        else
        {
            throw new ApplicationException($"Expression: {propertyExpression} is not MemberExpression");
        }
    }

    private static string GetPropertyName(MemberExpression me)
    {
        var returnValue = me.Member.Name;
        // Recursion stops at a parameter, an "as" cast or a constant, such as a captured closure
        // object; any other inner expression is treated as a further member.
        if (me.Expression.NodeType != ExpressionType.Parameter 
            && me.Expression.NodeType != ExpressionType.TypeAs
            && me.Expression.NodeType != ExpressionType.Constant)
        {
            returnValue = GetPropertyName(me.Expression as MemberExpression) + "." + returnValue;
        }

        return returnValue;
    }
}
