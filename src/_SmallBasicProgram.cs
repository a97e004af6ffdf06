using Microsoft.SmallBasic.Library;

/// <summary>
/// Represents the _SmallBasicProgram class
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Defines the z
    /// </summary>
    private static Primitive z;

    /// <summary>
    /// The _Main
    /// </summary>
    internal static void _Main()
    {
        // BeginProgram();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();

        // TextWindow.Title = "LOOP COUNTING NUMBERS BACKWARDS";
        TextWindow.Title = "LOOP COUNTING NUMBERS BACKWARDS";

        // TextWindow.WriteLine("Welcome to this counting backwards loop, please press enter to begin");
        TextWindow.WriteLine("Welcome to this counting backwards loop, please press enter to begin");

        // TextWindow.Read();
        TextWindow.Read();

        // z = 100
        z = (Primitive)100d;

        // For z = 100 To 1 Step -1
        while (true)
        {
            // For z = 100 To 1 Step -1
            // The step is negative, so the loop must continue while z is at or above the end
            // value; a positive step would use the opposite test. Both sides are constants here,
            // so the descending branch is always taken.
            bool flag = Primitive.ConvertToBoolean((Primitive)(-1.0) < (Primitive)0.0);
            // Condition is checked before each pass, so z runs 100, 99, ..., 1 and printing stops
            // once z reaches 0, giving exactly 100 lines.
            if (!Primitive.ConvertToBoolean(flag ? (z >= 1.0) : (z <= 1.0)))
            {
                // After leaving the loop z holds 0, one step past the end value.
                break;
            }
            // TextWindow.WriteLine(z);
            TextWindow.WriteLine(z);
            // Program.Delay(100);
            Program.Delay((Primitive)100d);
            // z += -1
            z += -1d;
        }

        // TextWindow.PauseIfVisible();
        TextWindow.PauseIfVisible();

        // EndProgram();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
