/*
 * Runs work behind a progress window and turns failures into a user-facing error message. Setting
 * IsExecuting shows or hides the progress window, and setting IsTestOK shows the success window
 * with a different flag for pass and fail. The three ExecuteWithProgressSafely overloads share
 * IsExecuting as a guard, so a call made while another is running returns at once without running
 * its delegate.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.GUI.Controls.ViewModels;
using Ixnoria.Common.Log;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    public class InitViewModelBase : Ixnoria.Common.Shared.Behaviours.ViewModels.ViewModelBase, ILoggable
    {
        private string _errorMessage;
        private bool _isExecuting;
        private bool _isTestOK;

        public ProgressViewModel ProgressViewModel { get; private set; }

        public SuccessViewModel SuccessViewModel { get; private set; }


        public string ErrorMessage
        {
            get => _errorMessage;
            set
            {

                _errorMessage = value;
                OnPropertyChanged(nameof(ErrorMessage));
            }
        }

        public bool IsExecuting
        {
            get => _isExecuting;
            set
            {
                _isExecuting = value;

                // Every assignment shows or hides the window, even when the value is unchanged.
                if (value)
                    ProgressViewModel.ShowWindow();
                else
                    ProgressViewModel.HideWindow();


                OnPropertyChanged(nameof(IsExecuting));
            }
        }

        public bool IsTestOK
        {
            get => _isTestOK;
            set
            {
                _isTestOK = value;
                // A pass clears ErrorMessage; a failure keeps whatever message was already set.
                if (value)
                {
                    SuccessViewModel.ShowWindow(false);
                    ErrorMessage = "";
                }
                else
                {
                    SuccessViewModel.ShowWindow(true);
                }
                OnPropertyChanged(nameof(IsTestOK));
            }
        }

        public async Task<bool> ExecuteWithProgressSafely(Func<Task<bool>> a, string onFailMsg = null, string onErrMsg = null)
        {
            // The guard sits outside the try, so the finally block cannot clear the flag that
            // belongs to the call already running. A skipped call returns false, the same as a
            // failed one.
            if (IsExecuting)
                return false;

            try
            {
                IsExecuting = true;
                var result = await a();
                if (!result)
                    ErrorMessage = onFailMsg ?? "Nie udało się wykonać operacji. Spróbuj ponownie.";
                return result;
            }
            catch (Exception e)
            {
                this.LogError(e);
                ErrorMessage = onErrMsg ?? "Wystąpił błąd w połączeniu. Spróbuj ponownie później.";
                return false;
            }
            finally
            {
                // Runs on success, failure and exception, so the progress window is always hidden
                // once the delegate ends.
                IsExecuting = false;
            }

        }

        /// <summary>
        /// There is no result to check here, so only an exception sets ErrorMessage.
        /// </summary>
        public async Task ExecuteWithProgressSafely(Func<Task> a, string onErrMsg = null)
        {
            if (IsExecuting)
                return;

            try
            {
                IsExecuting = true;
                await a();

            }
            catch (Exception e)
            {
                this.LogError(e);
                ErrorMessage = onErrMsg ?? "Wystąpił błąd w połączeniu. Spróbuj ponownie później.";

            }
            finally
            {
                IsExecuting = false;
            }

        }

        /// <summary>
        /// The action runs synchronously on the caller's thread while the progress window is shown.
        /// Its default error text differs from the async overloads.
        /// </summary>
        public void ExecuteWithProgressSafely(Action a, string onErrMsg = null)
        {
            if (IsExecuting)
                return;

            try
            {
                IsExecuting = true;
                a();

            }
            catch (Exception e)
            {
                this.LogError(e);
                ErrorMessage = onErrMsg ?? "Wystąpił błąd podczas przetwarzania. Spróbuj ponownie później.";

            }
            finally
            {
                IsExecuting = false;
            }

        }


        /// <summary>
        /// Both child view models are created here because the IsExecuting and IsTestOK setters
        /// call into them without checking for null.
        /// </summary>
        internal InitViewModelBase()
        {
            ProgressViewModel = new ProgressViewModel();
            SuccessViewModel = new SuccessViewModel();
        }
    }
}
