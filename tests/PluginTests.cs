using System.Reflection;
using BepInEx.Configuration;
using Gameplay;
using Gameplay2;

namespace Tests;

public class StartTests
{
    private static void LoadWith(string cfg)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, cfg);
        var config = new ConfigFile(path);
        File.Delete(path);
        new ModPlugin { Config = config }.Load();
    }

    [Fact]
    public void LoadBindsTheTitleFromTheConfigFile()
    {
        LoadWith("[General]\nCustomTitle = My Title\n");
        Assert.Equal("My Title", RemoteTextLoader.LocalizedText);

        LoadWith("[General]\nOther = x\n");
        Assert.Equal("", RemoteTextLoader.LocalizedText);
    }

    [Fact]
    public void LoadRegistersEachValidatorUnderItsCall()
    {
        LoadWith("");
        Assert.Equal(7, SessionState.rpcHandlers.Count);
        Assert.All(SessionState.rpcHandlers, pair => Assert.Equal(pair.Key, pair.Value.GetRpcCall()));
    }
}

public class JobTests
{
    [Fact]
    public void ConsoleClearAllEmptiesRecentMessages()
    {
        ConsoleWindow.RecentMessages.Enqueue("message");
        ConsoleWindow.ClearAll();
        Assert.Empty(ConsoleWindow.RecentMessages);
    }

    [Fact]
    public void NotificationResetLeavesNothingToDismiss()
    {
        NotificationHud.ResetState();
        Assert.False(NotificationHud.IsShowing);
        Assert.False(NotificationHud.Dismiss());
    }

    [Fact]
    public void RateLimiterClearsUnknownPlayerAndAllHistory()
    {
        RateLimiter.ClearPlayerHistory(42);
        RateLimiter.ClearAllHistory();
    }

    [Fact]
    public void SessionStateKnowsSupportedSystemsAndUntrustedPlayers()
    {
        Assert.All(Enum.GetValues<SystemTypes>(), system => Assert.True(SessionState.IsSupportedSystem(system)));
        Assert.False(SessionState.IsSupportedSystem((SystemTypes)99));
        Assert.False(SessionState.IsTrusted(3));
    }

    [Fact]
    public void PlayerInfoComparerMatchesOnClientId()
    {
        var comparer = new PlayerInfoComparer();
        var first = new NetworkedPlayerInfo { ClientId = 7 };
        var second = new NetworkedPlayerInfo { ClientId = 7 };
        Assert.True(comparer.Equals(first, second));
        Assert.Single(new HashSet<NetworkedPlayerInfo>([first, second], comparer));
    }

    [Fact]
    public void ClickHandlerRunsOnClickWhenClicked()
    {
        MethodInfo onMouseDown = typeof(ClickHandler).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
        int clicks = 0;
        onMouseDown.Invoke(new ClickHandler { OnClick = () => clicks++ }, null);
        Assert.Equal(1, clicks);
        onMouseDown.Invoke(new ClickHandler(), null);
    }

    [Fact]
    public void ActiveNamesHoldTheAccountName()
    {
        Assert.Contains(Environment.UserName, ListRegistry.ActiveNames);
    }
}
