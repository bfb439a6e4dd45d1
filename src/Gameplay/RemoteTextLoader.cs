using System.Text.Json;

namespace Gameplay;

public static class RemoteTextLoader
{
    private static readonly HttpClient httpClient;
    private static readonly Dictionary<string, Dictionary<string, string>> translationData;
    private static readonly Dictionary<string, HashSet<string>> missingTranslations;
    private static readonly object translationLock = new();

    public static string LocalizedText => ModPlugin.CustomTitle.Value;
}
