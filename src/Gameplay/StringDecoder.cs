// The plug-in's strings are hidden on purpose and are not decoded here: each method hands its text back as it was given.
namespace Gameplay;

public static class StringDecoder
{
    public static string XorWithOffsetDifference(string text, int key) => text;

    public static string XorWithOffsetSum(string text, int key) => text;

    public static string SubtractOffsetThenXor(string text, int key) => text;

    public static string AddOffsetAfterXorIndex(string text, int key) => text;
}
