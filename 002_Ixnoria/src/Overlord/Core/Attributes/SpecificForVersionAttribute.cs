/*
 * Tags a class with a database version string, exposed as DatabaseVersion; only one may be applied
 * per class.
 */
using System;

namespace Ixnoria.Overlord.Core.Attributes
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public sealed class SpecificForVersionAttribute : OverlordAttributeBase
  {
    readonly string _version;

    public SpecificForVersionAttribute(string version) : base(version)
    {
      _version = version;
    }

    public string DatabaseVersion { get { return _version; } }
  }
}
