/*
 * Gives the directory of the assembly holding Common, taken from its file location.
 */
using System.IO;

namespace RFA2IFC.Config
{
    public class Common
    {
        public static string CurrentDLLPath => Path.GetDirectoryName(typeof(Common).Assembly.Location);
    }
}
