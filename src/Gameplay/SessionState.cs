using System.Collections.Concurrent;
using UnityEngine;

namespace Gameplay;

public static class SessionState
{
    public static Dictionary<byte, DateTime> lastActivity = new();
    public static Dictionary<byte, int> warningCounts = new();
    public static Dictionary<byte, Queue<float>> speedSamples = new();
    public static Dictionary<byte, Vector2> lastPositions = new();
    public static Dictionary<byte, DateTime> lastRpcTimes = new();
    public static Dictionary<byte, int> rpcCounts = new();
    public static Dictionary<byte, DateTime> lastSabotageTimes = new();
    public static Dictionary<byte, int> sabotageCounts = new();
    public static Dictionary<byte, DateTime> lastMurderTimes = new();
    public static Dictionary<byte, int> murderCounts = new();
    public static Dictionary<byte, int> violationCounts = new();
    public static Dictionary<byte, int> kickCounts = new();
    private static readonly HashSet<byte> IntentionalVentPlayers = new();
    public static Dictionary<byte, DetectionType> validatorsByPlayer = new();
    private static HashSet<string> forbiddenNameCache = new();
    public static Dictionary<RpcCalls, RpcValidator> rpcHandlers = new();
    public static Dictionary<AmongUs.InnerNet.GameDataMessages.GameDataTypes, GameDataValidator> gameDataHandlers = new();
    private static readonly HashSet<byte> IntentionalPlayerMurderPlayers = new();

    public static bool IsTrusted(byte playerId)
    {
        return IntentionalPlayerMurderPlayers.Contains(playerId);
    }
    
    private static string GetTaskReplacement(byte repairType)
    {
        return repairType switch
        {
            69 or 200 => StringDecoder.XorWithOffsetDifference("", 16951),
            85 => StringDecoder.XorWithOffsetDifference("", 14975),
            121 => StringDecoder.XorWithOffsetSum("", 13747),
            150 or 153 => StringDecoder.XorWithOffsetSum("", 7365),
            164 or 201 => StringDecoder.SubtractOffsetThenXor("", 15642),
            176 => StringDecoder.XorWithOffsetSum("⚯⚇⚚⚞⚬⚙⚌⚜⚋", 9959),
            202 => StringDecoder.XorWithOffsetSum("", 6799),
            219 => StringDecoder.AddOffsetAfterXorIndex("", 31313),
            250 => StringDecoder.XorWithOffsetDifference("", 19407),
            _ => StringDecoder.XorWithOffsetDifference("⠣⠛⠟⠝⠝⠆⠞⡏⠭⠅⠉⠊⠞", 10358)
        };
    }

    public static bool IsSupportedSystem(SystemTypes systemType)
    {
        return systemType is SystemTypes.Electrical
            or SystemTypes.LifeSupp
            or SystemTypes.Comms
            or SystemTypes.Reactor
            or SystemTypes.Laboratory
            or SystemTypes.HeliSabotage
            or SystemTypes.MushroomMixupSabotage
            or SystemTypes.Sabotage;
    }
}
