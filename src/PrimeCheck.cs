/// <summary>
/// Asks the user for a number in a dark cyan text window, echoes it, and reports whether it counts
/// as prime. The only test applied is divisibility by 2: the static flag prime starts at 1 and is
/// set to 0 when the number is even. The flag then picks one of two messages before the program
/// pauses and ends.
/// </summary>
internal sealed class _SmallBasicProgram
{
    private static Microsoft.SmallBasic.Library.Primitive num1;
    private static Microsoft.SmallBasic.Library.Primitive prime;
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"Darkcyan";
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = (Microsoft.SmallBasic.Library.Primitive)"Black";
        Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Please insert number : ");
        num1 = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
        Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number you enter is : " + num1);
        // For example, 7 leaves a remainder of 1, so the flag stays 1, while 8 leaves 0 and clears
        // it.
        prime = (Microsoft.SmallBasic.Library.Primitive)1d;
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Math.Remainder(num1, (Microsoft.SmallBasic.Library.Primitive)2d) == (Microsoft.SmallBasic.Library.Primitive)0d))
        {
            prime = (Microsoft.SmallBasic.Library.Primitive)0d;
        }

        // Since prime is only ever 0 or 1 here, exactly one message prints.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(prime == (Microsoft.SmallBasic.Library.Primitive)0d))
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The number is not prime number");
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(prime == (Microsoft.SmallBasic.Library.Primitive)1d))
        {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(num1 + (Microsoft.SmallBasic.Library.Primitive)" is prime number");
        }

        // Waits for a key press while the window is visible, so the result stays readable before
        // EndProgram.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
