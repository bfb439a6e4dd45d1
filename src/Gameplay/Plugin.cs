/*
 * Binds a text setting at plugin load, registers seven RPC validators in a shared table keyed by
 * each one's RPC call, and then applies the assembly's Harmony patches. Static holders also keep
 * cached textures, loaded names, an assembly reference and a status string for an
 * EOSManager.Update patch.
 */
#region

using System;
using System.Collections.Generic;
using BepInEx.Configuration;
using BepInEx.Unity.IL2CPP;
using HarmonyLib;
using PluginMarkers;
using UnityEngine;

#endregion

namespace Gameplay
{
    [PluginInfo]
    public partial class ModPlugin : BasePlugin
    {
        public static ConfigEntry<string> CustomTitle;

        public override void Load()
        {
            // The default is an empty string.
            CustomTitle = Config.Bind("General", "CustomTitle", "", "Title shown in place of the localized text.");
            foreach (RpcValidator validator in new RpcValidator[] { new PlayAnimationRpc(), new CompleteTaskRpc(), new ExiledRpc(), new CheckNameRpc(), new SetNameRpc(), new SetColorRpc(), new ReportDeadBodyRpc() })
            {
                SessionState.rpcHandlers[validator.GetRpcCall()] = validator;
            }
            new Harmony(typeof(ModPlugin).FullName).PatchAll();
        }
    }

    internal static class ResourceCache
    {
        static readonly Dictionary<string, Texture2D> Textures = [];
        /// <summary>
        /// Names are compared case-insensitively, so "Icon" and "icon" count as one entry.
        /// </summary>
        static readonly HashSet<string> LoadedNames = new(StringComparer.OrdinalIgnoreCase);
        static System.Reflection.Assembly LoadedAssembly;
    }

    [HarmonyPatch(typeof(EOSManager), nameof(EOSManager.Update))]
    public static class UpdatePatch
    {
        public static string StatusText = "";        
    }
}
