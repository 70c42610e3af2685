/*
 * Notification data attached to the insert input: id, numeric type, date and description, each set
 * through the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace Ixnoria.Overlord;

public class InsertEzajecieNotyfikacjaInputDto : IInsertEzajecieNotyfikacjaInputDto
{
    private long _idNotyfikacji;
    private int _typNotyfikacji;
    private DateTime _dataNotyfikacji;
    private string _descriptionNotyfikacji;

    public InsertEzajecieNotyfikacjaInputDto(long idNotyfikacji, int typNotyfikacji, DateTime dataNotyfikacji, string descriptionNotyfikacji)
    {
        IdNotyfikacji = idNotyfikacji;
        TypNotyfikacji = typNotyfikacji;
        DataNotyfikacji = dataNotyfikacji;
        // Assigned through the property, so a subclass override of DescriptionNotyfikacji runs
        // during construction.
        DescriptionNotyfikacji = descriptionNotyfikacji;
    }

    public virtual long IdNotyfikacji
    {
        get { return _idNotyfikacji; }
        protected set { _idNotyfikacji = value; }
    }

    public virtual int TypNotyfikacji
    {
        get { return _typNotyfikacji; }
        protected set { _typNotyfikacji = value; }
    }

    public virtual DateTime DataNotyfikacji
    {
        get { return _dataNotyfikacji; }
        protected set { _dataNotyfikacji = value; }
    }

    /// <summary>
    /// The only property with a public setter, matching the interface's get and set, so callers can
    /// replace the description after creation; the others keep protected setters.
    /// </summary>
    public virtual string DescriptionNotyfikacji
    {
        get { return _descriptionNotyfikacji; }
        set { _descriptionNotyfikacji = value; }
    }
}
