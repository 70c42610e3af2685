/*
 * Marker attribute with no data; GetID uses the first property carrying it.
 */
using System;

namespace Ixnoria.Overlord.Core.Attributes
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public sealed class PrimaryKeyAttribute : OverlordAttributeBase
  {
    public PrimaryKeyAttribute() { }
  }
}
