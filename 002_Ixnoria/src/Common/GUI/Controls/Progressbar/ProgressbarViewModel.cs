/*
 * Mirrors a ProgressMonitor into bindable properties for a progress bar. Each Run method first
 * resets Segments, CurrentValue, Percentage and Message, then gets a monitor for a category. The
 * determinate run also subscribes to the monitor's value, message and maximum events, so the view
 * follows what the monitor reports. A Segments value of zero makes the bar indeterminate and hides
 * the counter. The parameterless indeterminate run keeps its monitor in a field until
 * StopIndeterminateProgress disposes it.
 */
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Progress;

namespace Ixnoria.Common.GUI.Controls.Progressbar
{
    public class ProgressbarViewModel : ViewModelBase
    {
        private string _message;
        private int _currentValue;
        private int _segments;
        private float _percentage;
        /// <summary>
        /// Holds the monitor from the parameterless RunWithIndeterminateProgress, and is null when
        /// no such run is active.
        /// </summary>
        private ProgressMonitor _tmpInstance;

        public bool IsMessageVisible => !string.IsNullOrWhiteSpace(Message);
        
        public bool IsCounterVisible => Segments > 0;

        public bool IsIndeterminate => Segments == 0;

        public string Message
        {
            get => _message;
            // Also raises IsMessageVisible, which is computed from Message, so a null or
            // whitespace message hides the text.
            private set
            {
                _message = value;
                OnPropertyChanged(nameof(Message));
                OnPropertyChanged(nameof(IsMessageVisible));
            }
        }
        
        public int CurrentValue
        {
            get => _currentValue;
            set
            {
                _currentValue = value;
                OnPropertyChanged(nameof(CurrentValue));
                OnPropertyChanged(nameof(CurrentState));
            }
        }
        
        public int Segments
        {
            get => _segments;
            // Raises every property derived from Segments, so the counter text, counter visibility
            // and indeterminate mode refresh together.
            private set
            {
                _segments = value;
                OnPropertyChanged(nameof(Segments));
                OnPropertyChanged(nameof(CurrentState));
                OnPropertyChanged(nameof(IsCounterVisible));
                OnPropertyChanged(nameof(IsIndeterminate));
            }
        }
        
        public float Percentage
        {
            get => _percentage;
            set
            {
                _percentage = value;
                OnPropertyChanged(nameof(Percentage));
            }
        }
        
        /// <summary>
        /// Counter text, for example "3/12" after three of twelve steps.
        /// </summary>
        public string CurrentState => $"{CurrentValue}/{Segments}";
        
        /// <summary>
        /// Returns the monitor so the caller can report progress, while the handlers below keep
        /// this view model in step with it.
        /// </summary>
        public ProgressMonitor<T> RunWithProgress<T>(T category, int count)
        {
            Segments = count;
            CurrentValue = 0;
            Percentage = 0;
            Message = null;
            
            var instance = ProgressMonitor<T>.GetInstance(category)
                .SetMaxValue(count);
            
            instance.CurrentValueChanged += () =>
            {
                CurrentValue = instance.CurrentValue;
                // The float cast comes before the division, which avoids integer division: value 3
                // of max 12 gives 3f / 12 * 100 = 25.
                Percentage = (float)instance.CurrentValue / instance.MaxValue * 100;
            };

            instance.CurrentMessageChanged += () =>
            {
                Message = instance.CurrentMessage;
            };
            
            instance.MaximumChanged += () =>
            {
                Segments = instance.MaxValue;
            };

            return instance;
        }

        /// <summary>
        /// Only the message is mirrored here, because value and maximum events are not subscribed.
        /// </summary>
        public ProgressMonitor<T> RunWithIndeterminateProgress<T>(T category)
        {
            Segments = 0;
            CurrentValue = 0;
            Percentage = 0;
            Message = null;
            
            var instance = ProgressMonitor<T>.GetInstance(category)
                .SetMaxValue(0);
            
            instance.CurrentMessageChanged += () =>
            {
                Message = instance.CurrentMessage;
            };

            return instance;
        }

        public void RunWithIndeterminateProgress()
        {
            Segments = 0;
            CurrentValue = 0;
            Percentage = 0;
            Message = null;
            
            // Reuses an existing monitor, so a second call before StopIndeterminateProgress
            // creates no new one.
            if (_tmpInstance == null)
            {
                _tmpInstance = ProgressMonitor.GetInstance().SetMaxValue(0);
            }
        }

        public void StopIndeterminateProgress()
        {
            // Clearing the field lets the next parameterless run create a fresh monitor.
            _tmpInstance?.Dispose();
            _tmpInstance = null;
        }
    }
}
