/*
 * Base binder that links scanned-document rows (SkanowaneDokumenty) to an entity type T_Entity. It
 * matches a document's IdWlas to the entity's ID and keeps only documents whose Typ equals a type
 * code for T_Entity. That code comes from SkanowaneDokumentyHelper and is looked up once per
 * binder instance, on the first predicate request. It overrides only the key selectors and the
 * parent filter.
 */
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Helpers;
using System;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal abstract class KSQLSkanowaneDokumentyBinderBase<T_Entity> : KSQLBinderBase<SkanowaneDokumenty, T_Entity> where T_Entity : IKSQLDbEntity
    {
        private readonly SkanowaneDokumentyHelper _helper;
        /// <summary>
        /// Stays null until GetParentPredicate first runs, and then holds the cached type code.
        /// </summary>
        private int? _skanProperType;
        public KSQLSkanowaneDokumentyBinderBase()
        {
            _skanProperType = null;
            _helper = new SkanowaneDokumentyHelper();
        }
        protected override Func<SkanowaneDokumenty, int?> GetParentKeySelector()
        {
            return e => e.IdWlas;
        }

        protected override Func<T_Entity, int?> GetChildKeySelector() => e => e.ID;

        protected override Func<SkanowaneDokumenty, bool> GetParentPredicate()
        {
            // The helper lookup runs only on the first call, and later calls reuse the stored
            // code.
            if (_skanProperType == null)
                _skanProperType = _helper.GetType<T_Entity>();
            // For example, if the helper returns 3 for T_Entity, only documents with Typ 3 pass.
            return e => e.Typ == _skanProperType.Value;
        }
    }
}
