// Does the loader's part: creates the plug-in with the config file named on the command line and calls Load().
using BepInEx.Configuration;
using Gameplay;

var plugin = new ModPlugin { Config = new ConfigFile(args[0]) };
plugin.Load();

Console.WriteLine(RemoteTextLoader.LocalizedText);
foreach (var (call, validator) in SessionState.rpcHandlers)
{
    Console.WriteLine($"{call}: {validator.GetType().Name}");
}
