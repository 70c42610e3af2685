/*
 * Finds the MemberInfo a lambda selects, such as x => x.Name or x => (object)x.Age. The loop peels
 * Lambda and Convert nodes until it reaches a member access. It then searches types along the
 * access chain for a member with the selected name, falling back to a lookup on the lambda's
 * parameter type that includes inherited types.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Ixnoria.Utils.Reflection.Helpers;

internal static class GetMemberInfoHelper
{
    public static MemberInfo? GetMemberInfo(this LambdaExpression lambda)
    {
        Expression? tmp = lambda;
        while (true)
        {
            switch (tmp.NodeType)
            {
                case ExpressionType.MemberAccess:
                    {
                        MemberExpression? memberSelectorExpression = (MemberExpression)tmp;

                        MemberInfo? member = memberSelectorExpression.Member;
                        for (; memberSelectorExpression is not null; memberSelectorExpression = memberSelectorExpression.Expression as MemberExpression)
                        {
                            // The first pass searches the type of the whole access, and each later
                            // pass moves one step inward, so for x.A.B the second pass searches
                            // the type of x.A.
                            MemberInfo? m = memberSelectorExpression.Type.GetMembers().FirstOrDefault(m => m.Name == member.Name);
                            if (m != null)
                            {
                                if (m is PropertyInfo memInfo)
                                {
                                    if (member is PropertyInfo pi)
                                    {
                                        // continue moves to the next inner expression when the
                                        // found property is declared on another type, or has the
                                        // non-nullable type of a Nullable<T> selection.
                                        if (memInfo.DeclaringType != pi.DeclaringType || memInfo.PropertyType == Nullable.GetUnderlyingType(pi.PropertyType))
                                            continue;
                                        return m;
                                    }
                                    else
                                        return m;
                                }
                                
                                return m;
                            }
                        }
                        //if the search isn't satisifed
                        return TypeExt.GetMemberIncludingInheritedTypes(lambda.Parameters[0].Type, member.Name);
                    }
                case ExpressionType.Lambda:
                    tmp = ((LambdaExpression)tmp).Body;
                    break;
                //unboxing!
                case ExpressionType.Convert:
                    tmp = ((UnaryExpression)tmp).Operand;
                    break;

                default:
                    // Other node shapes, such as method calls or the bare parameter, give null.
                    return null;
            }
        }
    }
}
