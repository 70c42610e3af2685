/*
 * Lazily yields each descendant of type T under a WPF element, walking the visual or the logical
 * tree breadth-first with a queue, so nearer descendants come before deeper ones.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Extensions;

internal static class FindChildrenExtensions
{
	public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject parent) where T : DependencyObject
	{
		// Because this is an iterator, the check throws on the first enumeration, not when the
		// method is called.
		if (parent == null)
			throw new System.ArgumentNullException(nameof(parent));

		var queue = new Queue<DependencyObject>(new[] { parent });

		while (queue.Any())
		{
			var current = queue.Dequeue();
			var childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(current);
			for (var i = 0; i < childrenCount; i++)
			{
				var child = System.Windows.Media.VisualTreeHelper.GetChild(current, i);

				if (child is T res)
					yield return res;

				// Matches are enqueued too, so elements of type T nested inside other matches are
				// also returned.
				queue.Enqueue(child);
			}
		}
	}
	
	public static IEnumerable<T> FindLogicalChildren<T>(this DependencyObject parent) where T : DependencyObject
	{
		if (parent == null)
			throw new System.ArgumentNullException(nameof(parent));

		var queue = new Queue<DependencyObject>(new[] { parent });

		while (queue.Any())
		{
			var current = queue.Dequeue();
			var children = LogicalTreeHelper.GetChildren(current);
			// Logical children can be plain objects such as strings, so only DependencyObjects are
			// kept and walked.
			var enumerable = children.OfType<DependencyObject>();
			foreach (var child in enumerable)
			{
				if (child is T res)
					yield return res;
				
				queue.Enqueue(child);
			}
		}
	}
}
