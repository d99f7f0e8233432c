// Revit's part only, and nothing else: reads the add-in manifest beside this program, loads the
// assembly it names and starts and stops its application class, as Revit does when it loads an add-in.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.UI;

namespace AddinHost
{
    internal class Program
    {
        private static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            XElement addIn = XDocument.Load(Path.Combine(folder, "RFA2IFC.addin")).Root.Element("AddIn");
            string className = (string)addIn.Element("FullClassName");
            Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
            IExternalApplication application = (IExternalApplication)Activator.CreateInstance(assembly.GetType(className, true));
            UIControlledApplication revit = new UIControlledApplication();

            Console.WriteLine(className + " OnStartup: " + application.OnStartup(revit));
            Console.WriteLine(className + " OnShutdown: " + application.OnShutdown(revit));
        }
    }
}
