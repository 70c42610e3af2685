/*
 * Collects disposables via Add and, on Dispose, disposes each one in the order added, then clears
 * the list so a repeated Dispose does not repeat them.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria {
    public class Disposer : IDisposable {
        readonly List<IDisposable> _thingsToDispose;

        public void Add(IDisposable thingToDispose) {
            _thingsToDispose.Add(thingToDispose);
        }

        public void Dispose() {
            foreach (IDisposable thing in _thingsToDispose) {
                thing.Dispose();
            }

            _thingsToDispose.Clear();
        }

        public Disposer() {
            _thingsToDispose = new List<IDisposable>();
        }
    }
}
