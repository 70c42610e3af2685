/*
 * Identifies a configuration element by its owning type and element name, with equality requiring
 * both to match.
 */
using System;

namespace Ixnoria.Common.Configuration;

public class EncryptionElement
{
    public Type ParentType { get; set; }
    public string ElementName { get; set; }

    public override bool Equals(object obj)
    {
        if (obj is not EncryptionElement element)
        {
            return false;
        }
        if (ParentType != element.ParentType)
        {
            return false;
        }
        if (ElementName != element.ElementName)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Hashing only ParentType stays consistent with Equals: elements of one type share a hash and
    /// are told apart by name.
    /// </summary>
    public override int GetHashCode()
    {
        return ParentType.GetHashCode();
    }
}
