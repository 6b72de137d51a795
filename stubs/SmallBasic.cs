// Stand-in for Small Basic's runtime library, which no registry serves:
// the members src/PrimeCheck.cs calls, on this machine's console.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private string text;

        internal decimal? Number => decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number) ? number : null;

        public static implicit operator Primitive(string text) => new Primitive { text = text };

        public static implicit operator Primitive(decimal number) => number.ToString(CultureInfo.InvariantCulture);

        public static implicit operator Primitive(double number) => (decimal)number;

        public static Primitive operator +(Primitive left, Primitive right) => left.Number is decimal a && right.Number is decimal b ? a + b : left.text + right.text;

        public static Primitive operator ==(Primitive left, Primitive right) => (left.Number is decimal a && right.Number is decimal b ? a == b : string.Equals(left.text, right.text, StringComparison.OrdinalIgnoreCase)).ToString();

        public static Primitive operator !=(Primitive left, Primitive right) => (!ConvertToBoolean(left == right)).ToString();

        public static bool ConvertToBoolean(Primitive value) => value.text == "True";

        public override string ToString() => text;
    }

    public static class Math
    {
        public static Primitive Remainder(Primitive dividend, Primitive divisor) => (dividend.Number ?? 0) % (divisor.Number ?? 0);
    }

    public static class TextWindow
    {
        public static Primitive BackgroundColor { set => Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }

        public static Primitive ForegroundColor { set => Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }

        public static void Write(Primitive value) => Console.Write(value);

        public static void WriteLine(Primitive value) => Console.WriteLine(value);

        /// <summary>
        /// Reads a whole line and gives 0 for text that is not a number, whereas Small Basic
        /// accepts only numeric keystrokes as they are typed.
        /// </summary>
        public static Primitive ReadNumber() => ((Primitive)Console.ReadLine()).Number ?? 0;

        /// <summary>
        /// Pauses whenever console input is not redirected, instead of only when the text window
        /// has been shown, as Small Basic does.
        /// </summary>
        public static void PauseIfVisible()
        {
            if (!Console.IsInputRedirected)
            {
                Console.Write("Press any key to continue...");
                Console.ReadKey(true);
            }
        }
    }

    namespace Internal
    {
        public static class SmallBasicApplication
        {
            public static void BeginProgram()
            {
            }

            public static void EndProgram() => Console.ResetColor();
        }
    }
}
