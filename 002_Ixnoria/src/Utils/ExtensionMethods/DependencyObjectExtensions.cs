/*
 * Yields each visual descendant of type T, depth-first in child order, through one nested iterator
 * per tree level; a null root yields nothing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Ixnoria.Utils.ExtensionMethods;

public static class DependencyObjectExtensions
{
	public static IEnumerable<T> FindVisualChilds<T>(this DependencyObject depObj) where T : DependencyObject
	{
		if (depObj == null)
			yield break;
		
		var childrenCount = VisualTreeHelper.GetChildrenCount(depObj);
		for (var i = 0; i < childrenCount; i++)
		{
			var child = VisualTreeHelper.GetChild(depObj, i);
			
			if (child == null)
				continue;
			
			if (child is T t)
				yield return t;

			// Recursion continues below a match, so matches nested inside matches are returned as
			// well.
			foreach (var childOfChild in FindVisualChilds<T>(child))
				yield return childOfChild;
		}
	}
}
