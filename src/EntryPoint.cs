/// <summary>
/// Starts the program
/// </summary>
internal static class EntryPoint
{
    private static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
