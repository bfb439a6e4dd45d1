#region

using System;
using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

#endregion

namespace Gameplay
{
    internal static class ResourceCache
    {
        static readonly Dictionary<string, Texture2D> Textures = [];
        /// <summary>
        /// Name lookups ignore case, unlike the texture keys above, so "Map" and "map" match.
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
