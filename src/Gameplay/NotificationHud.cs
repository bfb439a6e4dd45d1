/*
 * Keeps a list of notification items and three modal dialogs (alert, confirm and text prompt) in
 * static state shared by every instance. Each dialog has a visible flag, its text and its
 * callbacks. IsShowing reports whether any dialog is open. Dismiss closes one dialog without
 * running its callbacks, SubmitPrompt closes the prompt and passes its input on, and ResetState
 * clears the dialogs and the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Gameplay;

public class NotificationHud : MonoBehaviour
{
    [Serializable]
    public enum NotificationType
    {
        Notification,
        Success,
        Warning,
        Error
    }

    private class NotificationItem
    {
        public string Text;

        public Color Tint;

        public float Lifetime;

        public float ElapsedTime;

        public float FadeDuration;

        public float SlideOffset;

        public NotificationType Kind;
    }

    private static bool alertVisible;

    private static string alertMessage;

    private static Action alertCallback;

    private static bool confirmVisible;

    private static string confirmMessage;

    private static Action confirmAccepted;

    private static Action confirmCancelled;

    private static bool promptVisible;

    private static string promptInput;

    private static string promptTitle;

    private static string promptLabel;

    private static Action<string> promptCallback;

    private static readonly List<NotificationItem> notifications;

    private static GUIStyle primaryStyle;

    private static GUIStyle secondaryStyle;

    /// <summary>
    /// True while any of the three dialogs is open, whatever the notification list holds.
    /// </summary>
    public static bool IsShowing
    {
        get
        {
            if (alertVisible || confirmVisible || promptVisible)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// promptLabel is not touched here, so it keeps its last value after a reset. The other dialog
    /// strings go back to empty, and every callback is dropped without being run.
    /// </summary>
    public static void ResetState()
    {
        alertVisible = false;
        alertMessage = "";
        alertCallback = null;
        confirmVisible = false;
        confirmMessage = "";
        confirmAccepted = null;
        confirmCancelled = null;
        promptVisible = false;
        promptTitle = "";
        promptInput = "";
        promptCallback = null;
        notifications.Clear();
    }

    /// <summary>
    /// Closes only one dialog per call, checking the prompt first, then the confirm, then the
    /// alert, and returns false when none is open. The dropped callbacks are never invoked, so
    /// whoever supplied them gets no reply.
    /// </summary>
    public static bool Dismiss()
    {
        if (promptVisible)
        {
            promptVisible = false;
            promptCallback = null;
            return true;
        }
        if (confirmVisible)
        {
            confirmVisible = false;
            confirmAccepted = null;
            confirmCancelled = null;
            return true;
        }
        if (alertVisible)
        {
            alertVisible = false;
            alertCallback = null;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Notification, and any value outside the enum, falls to the default branch.
    /// </summary>
    private static string GetIcon(NotificationType type)
    {
        return type switch
        {
            NotificationType.Success => StringDecoder.XorWithOffsetDifference("⟥⟬⟶⟠⟮⟤➭✜✖✘✟✐", 43142834 ^ 43128907 ^ (21737262 ^ 21749329)), 
            NotificationType.Warning => StringDecoder.XorWithOffsetDifference("", 98157711 ^ 98149212 ^ (48179974 ^ 48181651)), 
            NotificationType.Error => StringDecoder.XorWithOffsetSum("", 85112546 ^ 85120219 ^ (60349488 ^ 60326299)), 
            _ => StringDecoder.XorWithOffsetSum("", 55486053 ^ 55498843 ^ (18120183 ^ 18102806)), 
        };
    }

    private static void SubmitPrompt()
    {
        // The callback and input are copied before the state is cleared, so a callback that opens
        // a new prompt is not wiped out afterward. A null callback just closes the prompt.
        Action<string> callback = promptCallback;
        string input = promptInput;
        promptVisible = false;
        promptCallback = null;
        callback?.Invoke(input);
    }

    /// <summary>
    /// Gives the dialog strings non-null starting values and creates the list before any static
    /// member uses it.
    /// </summary>
    static NotificationHud()
    {
        alertMessage = "";
        confirmMessage = "";
        promptInput = "";
        promptTitle = "";
        promptLabel = StringDecoder.XorWithOffsetDifference("⼃⼮⼸⼨", 29734097 ^ 29751943 ^ (30989750 ^ 30981296));
        notifications = new List<NotificationItem>();
    }
}
