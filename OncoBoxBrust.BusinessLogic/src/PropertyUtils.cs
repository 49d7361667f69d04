using System;
using System.Linq.Expressions;

namespace OncoBoxBrust.BusinessLogic
{
    /// <summary>
    /// Member names from lambdas, so column and field names follow renamed properties.
    /// </summary>
    public static class PropertyUtils
    {
        public static string GetPropertyName<T>(Expression<Func<T, object>> expression)
        {
            return GetName(expression);
        }

        public static string GetName<T, TProp>(Expression<Func<T, TProp>> expression)
        {
            // A value-type property is wrapped in a Convert to object.
            Expression body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
