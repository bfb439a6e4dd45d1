using System.Diagnostics;

namespace PluginMarkers;

#pragma warning disable CA1018
[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
[Conditional("CodeGeneration")]
internal sealed class PluginInfoAttribute(String id = null, String name = null, String version = null) : Attribute
{
}
