/*
 * Pairs an identifier string with its EIdentifierType and reports validity on demand by handing
 * both to IdentifiersValidator; Value can be replaced after construction, while Type is set only
 * by the constructor.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.KRZ;
using Ixnoria.Common.Validators;


namespace Ixnoria.Common.Shared.DataContainers
{
    public class Identifier : IIdentifier
    {
        #region Fields
        string _value;
        EIdentifierType _type;
        #endregion
        #region Constructors
        public Identifier(string value, EIdentifierType type)
        {
            Value = value;
            Type = type;
        }
        #endregion
        #region Public Methods

        public string Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
            }
        }
        public EIdentifierType Type { get => _type; private set => _type = value; }
        /// <summary>
        /// Recomputed on every read, so it follows later changes to Value; a null or empty Value
        /// gives false, and a type with no registered validator throws ArgumentException.
        /// </summary>
        public bool IsValid => IdentifiersValidator.Validate(Type, Value);
        #endregion
    }
}
