/*
 * Backs a progress window: the setters change its header and message text, and ShowWindow and
 * HideWindow pair with events a view can subscribe to in order to open and close it.
 */
namespace Ixnoria.Common.GUI.ViewModels.Interfaces
{
    using System;

    public interface IProgressViewModel
    {
        bool IsVisible { get; }

        string MessageText { get; }

        string HeaderText { get; }

        event Action ShowWindowEvent;

        event Action HideWindowEvent;

        void HideWindow();

        void SetHeaderText(string newHeaderText);

        void SetMessageText(string newMessageText);

        void ShowWindow();
    }
}
