// Part of the Dommel stand-in (see DommelMapper.cs): a SELECT whose WHERE clause is translated
// from a lambda: comparisons, &&, ||, !, null tests, bool properties and string
// Contains/StartsWith/EndsWith; every value becomes a parameter.
using System;
using System.Linq.Expressions;
using System.Reflection;
using Dapper;

namespace Dommel
{
	public class SqlExpression<TEntity>
	{
		private readonly DommelMapper.SqlFor _sql;
		private readonly DynamicParameters _parameters = new DynamicParameters();
		private string _where;
		private int _count;

		internal SqlExpression(DommelMapper.SqlFor sql) => _sql = sql;

		public SqlExpression<TEntity> Where(Expression<Func<TEntity, bool>> predicate)
		{
			// A null predicate throws here, whereas Dommel's Where ignores null and keeps the
			// current clause.
			_where = Translate(predicate.Body);
			return this;
		}

		public SqlExpression<TEntity> Select() => this;

		internal string ToSql(out DynamicParameters parameters)
		{
			parameters = _parameters;
			return $"SELECT * FROM {_sql.Table}" + (_where == null ? "" : " WHERE " + _where);
		}

		private string Translate(Expression e)
		{
			switch (e)
			{
				case BinaryExpression b when b.NodeType == ExpressionType.AndAlso:
					return $"({Translate(b.Left)} AND {Translate(b.Right)})";
				case BinaryExpression b when b.NodeType == ExpressionType.OrElse:
					return $"({Translate(b.Left)} OR {Translate(b.Right)})";
				case BinaryExpression b:
					return Compare(b);
				case UnaryExpression u when u.NodeType == ExpressionType.Not:
					return $"NOT ({Translate(u.Operand)})";
				case MemberExpression m when IsColumn(m):
					return $"{_sql.Column((PropertyInfo)m.Member)} = {Parameter(true)}";
				case MethodCallExpression c when c.Object is MemberExpression m && IsColumn(m) && c.Method.DeclaringType == typeof(string):
					var value = (string)Evaluate(c.Arguments[0]);
					var pattern = c.Method.Name switch
					{
						nameof(string.Contains) => $"%{value}%",
						nameof(string.StartsWith) => $"{value}%",
						nameof(string.EndsWith) => $"%{value}",
						_ => throw new NotSupportedException(c.Method.Name)
					};
					return $"{_sql.Column((PropertyInfo)m.Member)} LIKE {Parameter(pattern)}";
				default:
					throw new NotSupportedException($"Expression not supported: {e}");
			}
		}

		private string Compare(BinaryExpression b)
		{
			var (column, valueExpression, op) = IsColumn(Strip(b.Left)) ? (Strip(b.Left), b.Right, b.NodeType) : (Strip(b.Right), b.Left, Mirror(b.NodeType));
			if (!IsColumn(column))
				throw new NotSupportedException($"Expression not supported: {b}");
			var name = _sql.Column((PropertyInfo)((MemberExpression)column).Member);
			var value = Evaluate(valueExpression);
			if (value == null && (op == ExpressionType.Equal || op == ExpressionType.NotEqual))
				return $"{name} IS {(op == ExpressionType.Equal ? "" : "NOT ")}NULL";
			var sign = op switch
			{
				ExpressionType.Equal => "=",
				ExpressionType.NotEqual => "<>",
				ExpressionType.LessThan => "<",
				ExpressionType.LessThanOrEqual => "<=",
				ExpressionType.GreaterThan => ">",
				ExpressionType.GreaterThanOrEqual => ">=",
				_ => throw new NotSupportedException(op.ToString())
			};
			return $"{name} {sign} {Parameter(value)}";
		}

		private static ExpressionType Mirror(ExpressionType t) => t switch
		{
			ExpressionType.LessThan => ExpressionType.GreaterThan,
			ExpressionType.LessThanOrEqual => ExpressionType.GreaterThanOrEqual,
			ExpressionType.GreaterThan => ExpressionType.LessThan,
			ExpressionType.GreaterThanOrEqual => ExpressionType.LessThanOrEqual,
			_ => t
		};

		private static Expression Strip(Expression e) => e is UnaryExpression { NodeType: ExpressionType.Convert } u ? u.Operand : e;

		private static bool IsColumn(Expression e)
			=> e is MemberExpression { Member: PropertyInfo, Expression: ParameterExpression };

		private static object Evaluate(Expression e) => Expression.Lambda(e).Compile().DynamicInvoke();

		private string Parameter(object value)
		{
			var name = "p" + _count++;
			_parameters.Add(name, value);
			return "@" + name;
		}
	}
}
