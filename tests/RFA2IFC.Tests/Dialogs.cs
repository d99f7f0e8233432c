using System;
using System.IO;

namespace RFA2IFC.Tests
{
    /// <summary>
    /// The Revit stand-in writes each dialog to standard output: this gives what an action showed.
    /// </summary>
    internal static class Dialogs
    {
        public static string ShownBy(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter shown = new StringWriter();
            Console.SetOut(shown);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return shown.ToString();
        }
    }
}
