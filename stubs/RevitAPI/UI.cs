// Stand-in for Revit's API (Autodesk.Revit.UI): only what RFA2IFC calls. Revit itself is not rebuilt.
using System;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Succeeded,
        Failed
    }

    /// <summary>
    /// What Revit hands to an add-in's OnStartup and OnShutdown.
    /// </summary>
    public class UIControlledApplication
    {
    }

    /// <summary>
    /// The class Revit calls when it loads an add-in.
    /// </summary>
    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public static class TaskDialog
    {
        /// <summary>
        /// No window here: the dialog is written as one line to standard output.
        /// </summary>
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
