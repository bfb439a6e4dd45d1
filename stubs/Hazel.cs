// Stand-in for the Hazel networking library's message reader; it reads nothing.
namespace Hazel;

public class MessageReader
{
}
