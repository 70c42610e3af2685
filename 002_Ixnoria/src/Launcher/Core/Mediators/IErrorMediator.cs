/*
 * Declares detect, fix and ignore calls for errors alongside three matching events, plus a reset
 * of event listeners.
 */
namespace Ixnoria.Launcher.Core.Mediators
{
    public interface IErrorMediator
    {
        event System.Action ErrorDetected;
        event System.Action ErrorFixing;
        event System.Action ErrorIgnored; 
        
        void DetectError();
        void FixError();
        void IgnoreError();
        void ResetEventListeners();
    }
}
