using System;
using System.Collections.Generic;
namespace Gameplay;

public interface IToggleable
{
    public bool IsEnabled { get; set; }
}

public enum DetectionType
{
}

public struct ServerInfo
{
    public string Label;
    public string Value;
    public bool IsSet;
}

/// <summary>
/// Each value is a single bit, so Fix | Sabotage gives 0b1001_0000 (144).
/// </summary>
[Flags]
public enum TaskFlags
{
    Fix = 0b1_0000,
    RepairConsole = 0b100_0000,

    
    Sabotage = 0b1000_0000,

}

public static class ListRegistry
{
    public static List<string> PendingNames = ["British"];
    /// <summary>
    /// Read once, at type initialization, from the operating system account name.
    /// </summary>
    public static List<string> ActiveNames = [GetCurrentUsername()];

    private static string GetCurrentUsername()
    {
        return Environment.UserName;
    }


}
