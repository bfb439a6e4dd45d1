// Stand-in for the BepInEx loader's plug-in base class and its configuration file.
namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public BepInEx.Configuration.ConfigFile Config { get; init; }

        public abstract void Load();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        private readonly Dictionary<(string Section, string Key), string> values = new();

        public ConfigFile(string configPath)
        {
            string section = "";
            foreach (string raw in File.ReadAllLines(configPath))
            {
                string line = raw.Trim();
                if (line.StartsWith('[') && line.EndsWith(']'))
                {
                    section = line[1..^1].Trim();
                    continue;
                }
                int equals = line.IndexOf('=');
                if (!line.StartsWith('#') && equals > 0)
                {
                    values[(section, line[..equals].Trim())] = line[(equals + 1)..].Trim();
                }
            }
        }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            return new ConfigEntry<T>
            {
                Value = values.TryGetValue((section, key), out string text)
                    ? (T)Convert.ChangeType(text, typeof(T), System.Globalization.CultureInfo.InvariantCulture)
                    : defaultValue
            };
        }
    }

    public class ConfigEntry<T>
    {
        public T Value { get; set; }
    }
}
