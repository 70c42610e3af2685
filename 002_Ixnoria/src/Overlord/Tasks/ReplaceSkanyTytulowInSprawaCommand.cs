using Ixnoria.Overlord.Core.Processor;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks
{
    /// <summary>
    /// Zapisanie skanów toetu i zwrotek w sprawie i podwieszenie ich w ramach powiązanych tytulów (tyle samo co w sprawie i numery zgadzają się)
    /// </summary>
    public sealed class ReplaceSkanyTytulowInSprawaCommand : IOverlordTask<Void>
    {
        private readonly int _idSprawy;
        private readonly IInsertSkanyTytuluDto[] _skanyToInsert;
        private readonly IDeleteSkanTytuluPOCO[] _skanyToRemove;


        /// <summary>
        /// Insertions and removals travel in one command for case idSprawy; the properties hand out
        /// the stored arrays themselves, so a reader's edits show up here.
        /// </summary>
        public ReplaceSkanyTytulowInSprawaCommand(int idSprawy, IEnumerable<IInsertSkanyTytuluDto> skanyToInsert, IEnumerable<IDeleteSkanTytuluPOCO> skanyToRemove)
        {
            _idSprawy = idSprawy;
            _skanyToInsert = skanyToInsert.ToArraySafe();
            _skanyToRemove = skanyToRemove.ToArraySafe();
        }

        public int IdSprawy => _idSprawy;
        public IInsertSkanyTytuluDto[] SkanyToInsert => _skanyToInsert;
        public IDeleteSkanTytuluPOCO[] SkanyToRemove => _skanyToRemove;
    }
}
