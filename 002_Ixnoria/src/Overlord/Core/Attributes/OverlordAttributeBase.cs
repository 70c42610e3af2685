/*
 * Common base for the attributes here; subclasses must call the protected params constructor,
 * which ignores the values it is given.
 */
using System;

namespace Ixnoria.Overlord.Core.Attributes
{
  public abstract class OverlordAttributeBase : Attribute
  {
    [Obsolete("You should not use the parameterless constructor.", true)]
    private OverlordAttributeBase()    {
      throw new InvalidOperationException();
    }

    protected OverlordAttributeBase(params object[] irrelevantHere) {
    }    
  }
}
