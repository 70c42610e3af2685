/*
 * A non-blocking, non-reentrant lock flag: TryLock either claims the flag or declines at once,
 * including for the thread that already holds it. Only the check-and-set runs under the inner
 * monitor; the lock callback and the Locked event run afterwards on the caller's thread. A granted
 * response owns a Handle whose disposal clears the flag, runs the unlock callback given to that
 * same TryLock call and raises Unlocked. A using block around the response therefore releases the
 * lock.
 */
using System;
using System.ComponentModel.Design.Serialization;

namespace Ixnoria.Utils;

public class Locker
{
    private readonly Object _innerLocker;
    private System.Action _actionAssociatedWithLock;
    private System.Action _actionAssociatedWithUnlock;
    
    private bool _isLocked = false;


    public Locker()
    {
        _innerLocker = new object();
    }
    
    public Locker(System.Action actionAssociatedWithLock, System.Action actionAssociatedWithUnlock)
    {
        _innerLocker = new object();
        _actionAssociatedWithLock = actionAssociatedWithLock;
        _actionAssociatedWithUnlock = actionAssociatedWithUnlock;
    }

    public event Action<Locker>? Locked;
    
    public event Action<Locker>? Unlocked;
    

    public bool IsLocked
    {
        get => _isLocked;
        private set => _isLocked = value;
    }

    public LockerResponse TryLock()
    {
        // Uses the actions stored by the constructor; with the parameterless constructor both are
        // null, and the null-conditional calls skip them.
        return TryLock(_actionAssociatedWithLock, _actionAssociatedWithUnlock);
    }

    public LockerResponse TryLock(System.Action actionAssociatedWithLock, System.Action actionAssociatedWithUnlock)
    {
        lock (_innerLocker)
        {
            if (this.IsLocked)
            {
                // A declined response has no state switch, so disposing it does nothing and leaves
                // the current holder's lock in place.
                return new LockerResponse(wasGranted: false, null);
            }
            
            this.IsLocked = true;
        }
        
        actionAssociatedWithLock?.Invoke();
        this.Locked?.Invoke(this);
        
        return new LockerResponse(wasGranted: true, new Handle(onDisposed: () =>
        {
            this.IsLocked = false;
            actionAssociatedWithUnlock?.Invoke();
            this.Unlocked?.Invoke(this);
        }));
    }

    public class LockerResponse : IDisposable
    {
        private readonly bool _wasGranted;
        private readonly IDisposable _stateSwitch;

        public LockerResponse(bool wasGranted, IDisposable stateSwitch)
        {
            _wasGranted = wasGranted;
            _stateSwitch = stateSwitch;
        }
        
        public bool WasGranted => _wasGranted;
        public bool WasDeclined => !_wasGranted;

        public IDisposable? StateSwitch => _stateSwitch;
        

        public void Dispose()
        {
            this.StateSwitch?.Dispose();
        }
    }
    
    private class Handle : IDisposable
    {
        private readonly Action _onDisposed;

        public Handle(Action onDisposed)
        {
            _onDisposed = onDisposed;
        }
        
        public void Dispose()
        {
            _onDisposed.Invoke();
        }
    }
}
