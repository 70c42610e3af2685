/*
 * Implements Json.NET's IReferenceResolver so that preserved-reference ids follow entity identity
 * rather than object identity. When writing, objects with a Guid or Int32 Id are keyed by that Id,
 * and all other objects are keyed by reference, with one shared counter handing out numeric ids.
 * When reading, ids are mapped back to the objects that were registered under them. All maps live
 * for the lifetime of the instance, so ids keep counting if one resolver is reused for several
 * documents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions;
using Newtonsoft.Json.Serialization;

namespace Ixnoria.Utils.Serialization
{
	public class IdJsonReferenceResolver : IReferenceResolver
	{
		// ==================================================
		// #Private Fields#
		#region Serialization

		private readonly Dictionary<Guid, Int32>   _serialization_referencedGuids;
		/// <summary>
		/// Int32 entity Id mapped to its assigned reference id.
		/// </summary>
		private readonly Dictionary<Int32, Int32>  _serialization_referencedIds;
		/// <summary>
		/// Objects with neither Id kind, paired with their reference id and searched linearly.
		/// </summary>
		private readonly List<ObjIdPair>           _serialization_referencedOthers;

		#endregion

		#region Deserialization

		/// <summary>
		/// Reference id mapped to the object deserialized under it.
		/// </summary>
		private readonly Dictionary<Int32, Object> _deserialization_ids_to_objs;

		#endregion

		// ==================================================
		// #Private Methods#
		private Int32 GetNextId()
		{
			// one was already taken up by object itself (this method is called within reference object implementation)
			Int32 id = _serialization_referencedGuids.Count + _serialization_referencedIds.Count + _serialization_referencedOthers.Count + 1;
			return id;
		}

		// ==================================================
		// #Public Methods#
		public String GetReference(Object context, Object value)
		{

			if (value is IIdentifiable<Guid> hasGuidId)
			{
				// Keyed by Id, so two distinct instances with the same Guid get the same reference
				// id.
				if (!_serialization_referencedGuids.ContainsKey(hasGuidId.Id))
				{
					_serialization_referencedGuids.Add(hasGuidId.Id, GetNextId());
				}

				var id = _serialization_referencedGuids[hasGuidId.Id];
				return id.ToString();
			}
			// A type implementing both interfaces is matched by its Guid Id above and never
			// reaches this branch.
			if (value is IIdentifiable<Int32> hasIntId)
			{
				if (!_serialization_referencedIds.ContainsKey(hasIntId.Id))
				{
					_serialization_referencedIds.Add(hasIntId.Id, GetNextId());
				}

				var id = _serialization_referencedIds[hasIntId.Id];
				return id.ToString();
			}

			// last resort (equality check, may be slow)
			ObjIdPair referencedOtherPair = _serialization_referencedOthers.FirstOrDefault(x => x.Obj == value);

			if (referencedOtherPair is null)
			{
				var nextId = GetNextId();
				_serialization_referencedOthers.Add(new ObjIdPair() { Id = nextId, Obj = value });
				return nextId.ToString();
			}
			return referencedOtherPair.Id.ToString();
		}

		public Boolean IsReferenced(Object context, Object value)
		{
			// Uses the same type precedence as GetReference, so both methods agree on which map to
			// consult.
			if (value is IIdentifiable<Guid> hasGuidId)
				return _serialization_referencedGuids.ContainsKey(hasGuidId.Id);

			if (value is IIdentifiable<Int32> hasIntId)
				return _serialization_referencedIds.ContainsKey(hasIntId.Id);

			//last resort
			bool referencedOther = _serialization_referencedOthers.Any(x => x.Obj == value);
			if (referencedOther) return true;

			return false;
		}

		public Object ResolveReference(Object context, String reference)
		{
			// A non-numeric reference makes Int32.Parse throw a FormatException.
			Int32 id = Int32.Parse(reference);
			// An unknown id leaves obj null, so null is returned.
			_deserialization_ids_to_objs.TryGetValue(id, out Object obj);
			return obj;
		}

		public void AddReference(Object context, String reference, Object value)
		{
			Int32 id = Int32.Parse(reference);
			// The indexer overwrites, so a repeated id maps to the last object added.
			_deserialization_ids_to_objs[id] = value;
		}

		// ==================================================
		// #Constructors#
		public IdJsonReferenceResolver()
		{
			this._serialization_referencedGuids = new Dictionary<Guid, Int32>();
			this._serialization_referencedIds = new Dictionary<Int32, Int32>();
			this._serialization_referencedOthers = new List<ObjIdPair>();

			this._deserialization_ids_to_objs = new Dictionary<Int32, Object>();
		}

		// ==================================================
		// #Local Types#
		private class ObjIdPair
		{
			public Int32 Id;
			public Object Obj;
		}
	}
}
