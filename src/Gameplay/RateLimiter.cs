using System.Security.Cryptography;
using System.Text.Json;
using UnityEngine;
#pragma warning disable CA1416

namespace Gameplay;

public static class RateLimiter
{
    private static Dictionary<byte, Queue<Vector2>> playerPositions = new();
    private static Dictionary<byte, Queue<float>> playerAngularDifferences = new();
    private const int MAX_HISTORY = 30;

    private static Dictionary<byte, Queue<DateTime>> playerVentTimestamps = new();
    private const int MAX_VENT_HISTORY = 5;

    private static Dictionary<byte, Queue<DateTime>> playerDeadBodyReportTimestamps = new();
    private const int MAX_DEADBODY_REPORT_HISTORY = 15;

    private static Dictionary<byte, Queue<DateTime>> playerRepairTimestamps = new();
    private const int MAX_REPAIR_HISTORY = 10;

    private static Dictionary<byte, Queue<byte>> playerRepairTypes = new();
    private const int MAX_REPAIR_TYPE_HISTORY = 5;
    
    public static void ClearPlayerHistory(byte PlayerId)
    {
        if (playerPositions.ContainsKey(PlayerId))
        {
            playerPositions[PlayerId].Clear();
            playerAngularDifferences[PlayerId].Clear();
        }

        if (playerVentTimestamps.ContainsKey(PlayerId))
        {
            playerVentTimestamps[PlayerId].Clear();
        }

        if (playerDeadBodyReportTimestamps.ContainsKey(PlayerId))
        {
            playerDeadBodyReportTimestamps[PlayerId].Clear();
        }

        if (playerRepairTimestamps.ContainsKey(PlayerId))
        {
            playerRepairTimestamps[PlayerId].Clear();
        }

        if (playerRepairTypes.ContainsKey(PlayerId))
        {
            playerRepairTypes[PlayerId].Clear();
        }
    }

    public static void ClearAllHistory()
    {
        playerPositions.Clear();
        playerAngularDifferences.Clear();
        playerVentTimestamps.Clear();
        playerDeadBodyReportTimestamps.Clear();
        playerRepairTimestamps.Clear();
        playerRepairTypes.Clear();
    }
}
