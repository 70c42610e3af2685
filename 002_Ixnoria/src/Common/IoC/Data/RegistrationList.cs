/*
 * Keeps registration units in a list where adding a unit first removes every unit with the same
 * registered type, and looks units up by that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.IoC.Data
{
    internal class RegistrationList : List<RegistrationUnit>
    {
        public RegistrationList()
        {
        }

        public RegistrationList(IEnumerable<RegistrationUnit> collection) : base(collection)
        {
        }

        /// <summary>
        /// Hides List.Add rather than overriding it, so only calls made through a RegistrationList
        /// reference get the replacement behaviour. For example, adding a unit for type A when two
        /// A units exist leaves just the new one.
        /// </summary>
        public new void Add(RegistrationUnit registrationUnit)
        {
            if (Contains(registrationUnit.RegisteredType))
            {
                this.RemoveAll(x => registrationUnit.RegisteredType.Equals(x.RegisteredType));
            }

            base.Add(registrationUnit);
        }

        public RegistrationUnit[]? this[Type registeredType]
        {
            get
            {
                var foundUnits = this
                    .Where(x => registeredType.Equals(x.RegisteredType))
                    .ToArray();

                return foundUnits;
            }
        }

        public bool Contains(Type registeredType)
        {
            RegistrationUnit[]? foundUnits = this[registeredType];

            if (foundUnits is null)
                return false;

            return foundUnits.Any();
        }
    }
}
