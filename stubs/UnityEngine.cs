// Stand-in for the Unity engine's types that the plug-in uses (UnityEngine); it does none of the engine's work.
namespace UnityEngine;

public class MonoBehaviour
{
    public MonoBehaviour()
    {
    }

    public MonoBehaviour(IntPtr ptr)
    {
    }
}

public struct Rect(float x, float y, float width, float height)
{
    public float x = x, y = y, width = width, height = height;
}

public struct Vector2
{
}

public struct Color
{
}

public class GUIStyle
{
}

public class Texture2D
{
}
