/*
 * Holds one progress report (percentage, message and phase), built only through three static
 * factories: Start reports 0 and Finished 100, both with an empty message, and InProgress takes
 * any value from 0 to 100.
 */
using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.ProgressNotifications;

public class ProgressNotification
{
    public enum EProgressNotificationType
    {
        Start,
        InProgress,
        Finished
    }

    private ProgressNotification(int progressPercentage, string message, EProgressNotificationType type)
    {
        // Bounds are inclusive: 0 and 100 pass, while -1 or 101 throw; the check runs only here,
        // at construction.
        if (progressPercentage < 0 || progressPercentage > 100)
        {
            throw new ArgumentException("Progress percentage must be between 0 and 100."+progressPercentage.ToString());
        }
        ProgressPercentage = progressPercentage;
        Message = message;
        Type = type;
    }

    public static ProgressNotification Start() => new ProgressNotification(progressPercentage: 0, string.Empty, EProgressNotificationType.Start);

    /// <summary>
    /// A null message becomes empty, so this factory never yields a null Message.
    /// </summary>
    public static ProgressNotification InProgress(int progressPercentage, string message) => new ProgressNotification(progressPercentage, message ?? string.Empty, EProgressNotificationType.InProgress);

    public static ProgressNotification Finished() => new ProgressNotification(progressPercentage: 100, string.Empty, EProgressNotificationType.Finished);


    public int ProgressPercentage { get; set; }
    public string Message { get; set; }
    public EProgressNotificationType Type { get; }
}
