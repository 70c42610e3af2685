/*
 * Provides two monitors over the shared counter, message and events of ProgressMonitorBase. The
 * plain one is created fresh on every GetInstance call. The generic one is kept in a per-T static
 * registry, so one instance exists per category value until it is disposed. Both raise
 * MaximumChanged after every maximum change.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Progress
{
    public class ProgressMonitor : ProgressMonitorBase, IDisposable
    {
        /// <summary>
        /// Tworzy i zwraca nową instancję klasy <see cref="ProgressMonitor"/>
        /// </summary>
        public static ProgressMonitor GetInstance()
        {
            var instance = new ProgressMonitor();
            return instance;
        }

        /// <summary>
        /// Ustawia maksymalną wartość i wywołuje zdarzenie
        /// </summary>
        public ProgressMonitor SetMaxValue(int maxValue)
        {
            MaxValue = maxValue;
            OnMaximumSet();
            return this;
        }
    }

    public class ProgressMonitor<T> : ProgressMonitorBase, IDisposable
    {
        /// <summary>
        /// One dictionary exists per closed type T, so equal category values of different enum
        /// types never share a monitor.
        /// </summary>
        private static readonly Dictionary<T, ProgressMonitor<T>> _instances = new Dictionary<T, ProgressMonitor<T>>();
        public T Category { get; }

        private ProgressMonitor(T category)
        {
            Category = category;
        }

        public static ProgressMonitor<T> GetInstance(T category)
        {
            ProgressMonitor<T> instance;
            if (_instances.ContainsKey(category))
            {
                instance = _instances[category];
            }
            else
            {
                instance = new ProgressMonitor<T>(category);
                _instances.Add(category, instance);
            }
            return instance;
        }

        /// <summary>
        /// Ustawia maksymalną wartość i wywołuje zdarzenie
        /// </summary>
        public ProgressMonitor<T> SetMaxValue(int maxValue)
        {
            MaxValue = maxValue;
            OnMaximumSet();
            return this;
        }

        public ProgressMonitor<T> ExtendMaxValue(int maxValue)
        {
            MaxValue += maxValue;
            OnMaximumSet();
            return this;
        }

        /// <summary>
        /// Only the registry entry is removed; the base reset and handler clearing do not run. Code
        /// holding this object keeps its values, while the next GetInstance for the category builds
        /// a new monitor.
        /// </summary>
        public override void Dispose()
        {
            if (_instances.ContainsKey(Category))
            {
                _instances.Remove(Category);
            }
        }
    }
}
