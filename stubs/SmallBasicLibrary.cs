// Stand-in for the Small Basic runtime library, which no registry here serves:
// only the members that src/ calls, doing their work on the console.
using System;
using System.Globalization;
using System.Threading;

namespace Microsoft.SmallBasic.Library;

/// <summary>
/// A value that holds text or a number
/// </summary>
public struct Primitive
{
    private readonly string text;

    private Primitive(string text)
    {
        this.text = text;
    }

    internal double Number
    {
        get
        {
            double.TryParse(text, CultureInfo.InvariantCulture, out double number);
            return number;
        }
    }

    public static implicit operator Primitive(string text)
    {
        return new Primitive(text);
    }

    public static implicit operator Primitive(double number)
    {
        return new Primitive(number.ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// This stub always adds as numbers, so text that is not numeric counts as 0, unlike Small
    /// Basic, which joins the two values as text when either one is not a number.
    /// </summary>
    public static Primitive operator +(Primitive left, Primitive right)
    {
        return left.Number + right.Number;
    }

    public static Primitive operator <(Primitive left, Primitive right)
    {
        return left.Number < right.Number ? "True" : "False";
    }

    public static Primitive operator >(Primitive left, Primitive right)
    {
        return left.Number > right.Number ? "True" : "False";
    }

    public static Primitive operator <=(Primitive left, Primitive right)
    {
        return left.Number <= right.Number ? "True" : "False";
    }

    public static Primitive operator >=(Primitive left, Primitive right)
    {
        return left.Number >= right.Number ? "True" : "False";
    }

    public static bool ConvertToBoolean(Primitive value)
    {
        return value.text == "True";
    }

    public override string ToString()
    {
        return text;
    }
}

/// <summary>
/// The console window
/// </summary>
public static class TextWindow
{
    public static Primitive Title
    {
        set { Console.Title = value.ToString(); }
    }

    public static void WriteLine(Primitive value)
    {
        Console.WriteLine(value);
    }

    public static Primitive Read()
    {
        return Console.ReadLine();
    }

    /// <summary>
    /// This stub always prints the prompt and waits for input, unlike Small Basic, which pauses
    /// only when its text window is showing.
    /// </summary>
    public static void PauseIfVisible()
    {
        Console.WriteLine("Press any key to continue...");
        if (Console.IsInputRedirected)
        {
            Console.Read();
        }
        else
        {
            Console.ReadKey(true);
        }
    }
}

/// <summary>
/// The running program
/// </summary>
public static class Program
{
    public static void Delay(Primitive milliseconds)
    {
        Thread.Sleep((int)milliseconds.Number);
    }
}
