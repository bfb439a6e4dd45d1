namespace Gameplay;

public static class PlayerRegistry
{
    public static float ScanInterval;
    private static readonly HashSet<PlayerControl> processedPlayers = new();

    public static void ClearTrackedPlayers()
    {
        processedPlayers.Clear();
    }

    public static void ResetState()
    {
    }
}
