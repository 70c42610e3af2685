/*
 * Maps an advertisement row with its display window and content, carrying the int Id from the
 * deletable base alongside nullable Guid columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Shared.Abstractions.Entities;

namespace Ixnoria.ApplicationServer.DAL.Models;

[Table("Advertisement")]
public class Advertisement : DeletableDbEntityBase<int>
{
    /// <summary>
    /// Marked Obsolete, so any code that references Id_old compiles with a warning.
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public virtual System.Guid? Id_old { get; set; }
    public virtual System.Guid? CreationUserId_old { get; set; }
    public virtual System.Guid? DeletionUserId_old { get; set; }

    [Required]
    public System.DateTime StartDate { get; set; }

    [Required]
    public System.DateTime EndDate { get; set; }

    [Required]
    public string Content { get; set; }

    /// <summary>
    /// Pairs the int Id with Id_old, which may be null.
    /// </summary>
    public DoubleID GetID()
    {
        return new DoubleID(Id, Id_old);
    }
}
