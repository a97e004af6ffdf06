// Stand-in for the Small Basic runtime's start and end: the console needs nothing set up or torn down.
namespace Microsoft.SmallBasic.Library.Internal;

/// <summary>
/// The runtime's start and end
/// </summary>
public static class SmallBasicApplication
{
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
    }
}
