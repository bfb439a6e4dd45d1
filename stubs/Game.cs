// Stand-ins for the game's own types that the plug-in uses; they hold no game logic.

public class PlayerControl
{
}

public class NetworkedPlayerInfo
{
    public int ClientId;
}

public enum RpcCalls : byte
{
    PlayAnimation = 0,
    CompleteTask = 1,
    Exiled = 4,
    CheckName = 5,
    SetName = 6,
    SetColor = 8,
    ReportDeadBody = 11
}

public enum SystemTypes
{
    Electrical,
    LifeSupp,
    Comms,
    Reactor,
    Laboratory,
    HeliSabotage,
    MushroomMixupSabotage,
    Sabotage
}

public class EOSManager
{
    public void Update()
    {
    }
}

namespace AmongUs.InnerNet.GameDataMessages
{
    public enum GameDataTypes : byte
    {
    }
}
