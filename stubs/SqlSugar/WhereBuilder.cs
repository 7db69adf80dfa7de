// Replacement for the SqlSugar ORM (not served by any registry here): turns the lambda
// conditions and column settings that callers write into SQL, every value as a parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SqlSugar
{
    internal class WhereBuilder
    {
        public readonly List<object> Args = new List<object>();
        public readonly List<string> Conditions = new List<string>();

        public void Add(LambdaExpression expr)
        {
            Conditions.Add(Sql(expr.Body));
        }

        public string WhereSql()
        {
            return Conditions.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", Conditions.Select(c => "(" + c + ")"));
        }

        public string Param(object value)
        {
            Args.Add(value);
            return "@p" + (Args.Count - 1);
        }

        /// <summary>
        /// Builds "column = @p" pairs from t => new T { Column = value, ... }.
        /// </summary>
        public string SetSql(LambdaExpression expr)
        {
            var init = (MemberInitExpression)expr.Body;
            return string.Join(", ", init.Bindings.Cast<MemberAssignment>()
                .Select(b => "\"" + b.Member.Name + "\" = " + Param(Evaluate(b.Expression))));
        }

        private static readonly Dictionary<ExpressionType, string> Operators = new Dictionary<ExpressionType, string>
        {
            { ExpressionType.Equal, "=" }, { ExpressionType.NotEqual, "<>" },
            { ExpressionType.LessThan, "<" }, { ExpressionType.LessThanOrEqual, "<=" },
            { ExpressionType.GreaterThan, ">" }, { ExpressionType.GreaterThanOrEqual, ">=" },
            { ExpressionType.AndAlso, "AND" }, { ExpressionType.OrElse, "OR" }
        };

        private string Sql(Expression expr)
        {
            var binary = expr as BinaryExpression;
            if (binary != null && Operators.ContainsKey(binary.NodeType))
            {
                return "(" + Sql(binary.Left) + " " + Operators[binary.NodeType] + " " + Sql(binary.Right) + ")";
            }
            if (expr.NodeType == ExpressionType.Convert && UsesRow(expr))
            {
                return Sql(((UnaryExpression)expr).Operand);
            }
            var member = expr as MemberExpression;
            if (member != null && member.Expression is ParameterExpression)
            {
                return "\"" + member.Member.Name + "\"";
            }
            var call = expr as MethodCallExpression;
            if (call != null && call.Method.Name == "Contains" && UsesRow(expr))
            {
                // list.Contains(t.Column) becomes "Column IN (@p0, @p1, ...)".
                var list = call.Object ?? call.Arguments[0];
                var column = call.Object != null ? call.Arguments[0] : call.Arguments[1];
                var items = ((IEnumerable)Evaluate(list)).Cast<object>().Select(Param);
                return Sql(column) + " IN (" + string.Join(", ", items) + ")";
            }
            // Any other condition that uses the row, such as a negation or a StartsWith call,
            // throws here, though SqlSugar turns such conditions into SQL.
            if (UsesRow(expr))
            {
                throw new NotSupportedException("Unsupported condition: " + expr);
            }
            return Param(Evaluate(expr));
        }

        private static bool UsesRow(Expression expr)
        {
            var finder = new ParameterFinder();
            finder.Visit(expr);
            return finder.Found;
        }

        private static object Evaluate(Expression expr)
        {
            return Expression.Lambda(expr).Compile().DynamicInvoke();
        }

        private class ParameterFinder : ExpressionVisitor
        {
            public bool Found;

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found = true;
                return node;
            }
        }
    }
}
