/*
 * Holds a console log in static queues of entries and recent message strings, shared by every
 * instance, along with helpers that classify and clean incoming text. ParseLevel reads a level
 * from a leading prefix and removes that prefix from the text. StripRichText removes angle-bracket
 * markup. ClearAll empties both queues at once, and the static constructor creates them before any
 * static member is used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Gameplay;

public class ConsoleWindow : MonoBehaviour
{
    public enum LogLevel
    {
        Info,
        Success,
        Warning,
        Error,
        Debug
    }

    private sealed class LogEntry
    {
        public LogLevel Level;

        public string Message;
    }


    public static readonly Queue<string> RecentMessages;

    private static readonly Queue<LogEntry> entries;

    /// <summary>
    /// Static, so every instance shares one window position; the values are x, y, width and height.
    /// </summary>
    public static Rect WindowRect = new Rect(330f, 80f, 560f, 380f);

    private const int MaxEntries = 250;

    private Vector2 scrollPosition;

    private bool autoScroll;

    public static void ClearAll()
    {
        entries.Clear();
        RecentMessages.Clear();
    }

    /// <summary>
    /// The text is trimmed first so leading whitespace cannot hide a prefix. Prefixes are compared
    /// case-insensitively in a fixed order, and the first match wins. The ref argument then loses a
    /// fixed count of characters (6, 9, 7 or 9) plus any whitespace after them. Text with no known
    /// prefix keeps its trimmed form and counts as Info.
    /// </summary>
    private static LogLevel ParseLevel(ref string text)
    {
        text = text.Trim();
        if (text.StartsWith(StringDecoder.XorWithOffsetDifference("►▩▱▸▲▁", 70611761 ^ 70591787 ^ (33470891 ^ 33475152)), StringComparison.OrdinalIgnoreCase))
        {
            text = text.Substring(6).TrimStart();
            return LogLevel.Info;
        }
        if (text.StartsWith(StringDecoder.XorWithOffsetSum("", 116405002 ^ 116413100 ^ (120136666 ^ 120128975)), StringComparison.OrdinalIgnoreCase))
        {
            text = text.Substring(9).TrimStart();
            return LogLevel.Warning;
        }
        if (text.StartsWith(StringDecoder.XorWithOffsetDifference("", 84045660 ^ 84034754 ^ (91488108 ^ 91464649)), StringComparison.OrdinalIgnoreCase))
        {
            text = text.Substring(7).TrimStart();
            return LogLevel.Error;
        }
        if (text.StartsWith(StringDecoder.XorWithOffsetSum("", 10481956 ^ 10482781 ^ (22687545 ^ 22707062)), StringComparison.OrdinalIgnoreCase))
        {
            text = text.Substring(9).TrimStart();
            return LogLevel.Success;
        }
        return LogLevel.Info;
    }

    /// <summary>
    /// Drops every character from a '&lt;' through the next '&gt;', so "a&lt;b&gt;c" becomes "ac".
    /// A stray '&gt;' is dropped on its own, and an unclosed '&lt;' discards the rest of the
    /// string.
    /// </summary>
    private static string StripRichText(string text)
    {
        var stringBuilder = new System.Text.StringBuilder(text.Length);
        bool insideTag = false;
        for (int i = 0; i < text.Length; i++)
        {
            char ch = text[i];
            if (ch == '<')
            {
                insideTag = true;
            }
            else if (ch == '>')
            {
                insideTag = false;
            }
            else if (!insideTag)
            {
                stringBuilder.Append(ch);
            }
        }
        return stringBuilder.ToString();
    }

    static ConsoleWindow()
    {
        RecentMessages = new Queue<string>();
        entries = new Queue<LogEntry>();
    }
}
