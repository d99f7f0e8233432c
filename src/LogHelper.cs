/*
 * Appends timestamped lines to one text file per day under a fixed log folder, with a static lock
 * so only one write runs at a time. Each call creates the folder if needed, trims old files, then
 * appends. Cleanup and write errors go to the console and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RFA2IFC
{
    internal class LogHelper
    {
        static string filePath = Path.Combine(@"C:\Log", "RVT2IFC");
        static object locker = new object();

        /// <summary>
        /// 日志名称
        /// </summary>
        private static string FileName
        {
            get
            {
                // The yyyyMMdd stamp gives each calendar day its own file, so writes after
                // midnight start a new one.
                return Path.Combine(filePath, DateTime.Now.ToString("yyyyMMdd") + ".txt");
            }
        }

        protected LogHelper()
        {

        }

        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="logInfo">日志内容</param>
        public static void WriteLog(string logInfo)
        {
            lock (locker)
            {
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                //获取并删除多余的日志文件
                try
                {
                    List<string> fdir = Directory.GetFiles(filePath).Select(f => new { f, fi = new FileInfo(f) }).OrderByDescending(e => e.fi.CreationTime).Select(e => e.fi.FullName).ToList();
                    // Only the file with the oldest creation time is deleted per call, so a folder
                    // holding 18 files loses one file per write.
                    if (fdir.Count > 15)
                    {
                        File.Delete(fdir.Last());
                    }
                    using (StreamWriter sw = new StreamWriter(FileName, true))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yy/MM/dd HH:mm:ss:fff") + "   " + logInfo);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }
    }
}
