namespace Gameplay;

// 0x00 - Play animation
internal class PlayAnimationRpc : RpcValidator
{
    public override RpcCalls GetRpcCall() => RpcCalls.PlayAnimation;
}

// 0x01 - Complete task
internal class CompleteTaskRpc : RpcValidator
{
    public override RpcCalls GetRpcCall() => RpcCalls.CompleteTask;
}

// 0x04 - Exiled
internal class ExiledRpc : RpcValidator
{
    public override RpcCalls GetRpcCall() => RpcCalls.Exiled;
}

// 0x05 - Check name
internal class CheckNameRpc : RpcValidator
{
    public override RpcCalls GetRpcCall() => RpcCalls.CheckName;
    private const int MaxMessageLength = 10;

}

// 0x06 - Set name
internal class SetNameRpc : RpcValidator
{
    public override RpcCalls GetRpcCall() => RpcCalls.SetName;
    private const int MaxNameLength = 12;
}

// 0x08 - Set color
internal class SetColorRpc : RpcValidator
{
    public override RpcCalls GetRpcCall() => RpcCalls.SetColor;
}

// 0x0B - Report dead body
internal class ReportDeadBodyRpc : RpcValidator
{
    public override RpcCalls GetRpcCall() => RpcCalls.ReportDeadBody;
}
