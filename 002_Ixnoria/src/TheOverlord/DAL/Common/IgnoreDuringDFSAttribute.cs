/*
 * Defines an attribute with no members, so it only marks things; without AttributeUsage, it can be
 * applied to any target.
 */
using System;

namespace Ixnoria.TheOverlord.DAL.Common;
public class IgnoreDuringDFSAttribute : Attribute
{
}
