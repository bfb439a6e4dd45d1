using Hazel;

namespace Gameplay;

public abstract class GameDataValidator : IToggleable
{
    public abstract AmongUs.InnerNet.GameDataMessages.GameDataTypes GetGameDataType();
    public bool IsEnabled { get; set; } = true;

    public virtual void Validate(MessageReader reader, ref bool blockMessage)
    {
    }
}

public abstract class RpcValidator : IToggleable
{
    public abstract RpcCalls GetRpcCall();
    public virtual bool IsEnabled { get; set; } = true;

    public virtual void Validate(PlayerControl player, MessageReader reader, ref bool blockRpc)
    {
    }
    public virtual bool IsHostOnly() => false;
}
