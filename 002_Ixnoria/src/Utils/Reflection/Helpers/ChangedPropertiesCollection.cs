/*
 * Holds property changes as a name-to-value map where a later write for the same name replaces the
 * earlier one, and converts to and from list-based DTO classes. The copy constructor copies
 * entries, but the values themselves remain shared references.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Utils.Reflection.Helpers;

public sealed class ChangedPropertiesCollection : IEnumerable<(string PropertyName, object? NewValue)>
{
	private readonly Dictionary<string, object?> _changes;

	public ChangedPropertiesCollection()
	{
		_changes = new Dictionary<string, object?>();
	}
	public ChangedPropertiesCollection(ChangedPropertiesCollectionDto dto)
	{
		_changes = new Dictionary<string, object?>();
		// Duplicate names in the DTO list collapse into one entry, and the last occurrence wins.
		foreach (var i in dto.ChangedProperties)
			_changes[i.PropertyName] = i.PropertyValue;
	}
	public ChangedPropertiesCollection(ChangedPropertiesCollection dto)
	{
		_changes = new Dictionary<string, object?>();
		foreach (var i in dto._changes)
			_changes[i.Key] = i.Value;
	}

	public void AddOrReplace(string propertyName, object? value)
	{
		_changes[propertyName] = value;
	}

	public ChangedPropertiesCollectionDto ToDto()
	{
		return new ChangedPropertiesCollectionDto()
		{
			ChangedProperties = _changes.Select(x => new ChangedPropertyInfoDto()
			{
				PropertyName = x.Key,
				PropertyValue = x.Value
			}).ToList()
		};
	}

	/// <summary>
	/// The pairs are copied to an array first, so changing the collection while enumerating does
	/// not invalidate the enumerator.
	/// </summary>
	public IEnumerator<(string PropertyName, object? NewValue)> GetEnumerator()
	{
		//The result of a query, even if deferred, could depend on external resources that changes over time... avoid enumerating twice
		return _changes.Select(x => (x.Key, x.Value)).ToArray().AsEnumerable().GetEnumerator();
	}
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class ChangedPropertiesCollectionDto
{
	public virtual List<ChangedPropertyInfoDto> ChangedProperties { get; set; }
	public ChangedPropertiesCollectionDto()
	{
		// Starts as an empty list so the collection constructor can iterate a freshly created DTO.
		ChangedProperties = [];
	}
}
public class ChangedPropertyInfoDto
{
	public virtual string PropertyName { get; set; }

	public virtual object? PropertyValue { get; set; }

	public ChangedPropertyInfoDto()
	{
		PropertyName = string.Empty;
	}
}
