/*
 * Checks that both configuration tables read the shipped JSON from the Config folder beside the
 * DLL. A malformed file must show a dialog and leave the list null, and the add-in start must log
 * both counts. ShownWithMalformed overwrites a shipped file for one read and puts it back. Because
 * xUnit runs a single class's tests one after another, no other test in this class reads the
 * damaged file meanwhile.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.UI;
using RFA2IFC.Config;
using Xunit;

namespace RFA2IFC.Tests
{
    /// <summary>
    /// Both tables and the start read the Config folder beside the DLL, so they stay in one class.
    /// </summary>
    public class ConfigTests
    {
        /// <summary>
        /// Returns the console text printed during read. The shipped contents are read first so
        /// that the finally block can restore them even when read throws.
        /// </summary>
        private static string ShownWithMalformed(string fileName, Action read)
        {
            string path = Path.Combine(Common.CurrentDLLPath, "Config", fileName);
            string shipped = File.ReadAllText(path);
            // This text cannot be parsed as a list, so the table's read fails.
            File.WriteAllText(path, "{ not a list");
            try
            {
                return Dialogs.ShownBy(read);
            }
            finally
            {
                File.WriteAllText(path, shipped);
            }
        }

        [Fact]
        public void TabConfig_ReadsShippedTableIntoThreeLevels()
        {
            // Single at each level also asserts that the shipped file has exactly one entry there.
            TabConfigInfo first = new TabConfig().tabConfigInfos.Single();
            SecondTabInfo second = first.FirstTag_Value.Single();
            SubTagInfo sub = second.SecondTag_Value.Single();

            Assert.Equal("钢结构", first.FirstTag);
            Assert.Equal("钢梁", second.SecondTag);
            Assert.Equal("H型钢梁", sub.SubTag);
            Assert.Equal("族名称", sub.Criterion);
            Assert.Equal(new[] { "H型钢", "梁" }, sub.KeyWords);
            Assert.Equal(new[] { "钢梁" }, sub.RepeatWords);
        }

        [Fact]
        public void TabConfig_MalformedFile_ShowsDialogAndLeavesListNull()
        {
            TabConfig config = null;
            // The lambda assigns config so that the object can still be inspected after the
            // capture.
            string shown = ShownWithMalformed("TabConfig.json", () => config = new TabConfig());

            Assert.Contains("未找到装配入口配置表", shown);
            // Construction does not throw; the failure is reported by the dialog and a null list.
            Assert.Null(config.tabConfigInfos);
        }

        [Fact]
        public void MappingConfig_ReadsShippedTable()
        {
            MappingConfigInfo info = new MappingConfig().mappingConfigInfos.Single();

            Assert.Equal("钢梁", info.ComponentClassName);
            Assert.Equal("30-01.10.20", info.ComponentClassCode);
            Assert.Equal("装配顺序", info.Cursor);
            Assert.Equal("无", info.AdditionalTags);
            Assert.Equal(new[] { "H型钢", "梁" }, info.KeyWords);
        }

        [Fact]
        public void MappingConfig_MalformedFile_ShowsDialogAndLeavesListNull()
        {
            MappingConfig config = null;
            string shown = ShownWithMalformed("MappingConfig.json", () => config = new MappingConfig());

            Assert.Contains("未找到构件类别配置表", shown);
            Assert.Null(config.mappingConfigInfos);
        }

        [Fact]
        public void Loader_StartsWithShippedTables_AndLogsToday()
        {
            // This is the log file for today's date. Counting its lines first lets earlier runs
            // leave the file in place.
            string log = Path.Combine(Path.Combine(@"C:\Log", "RVT2IFC"), DateTime.Now.ToString("yyyyMMdd") + ".txt");
            int linesBefore = File.Exists(log) ? File.ReadAllLines(log).Length : 0;

            Assert.Equal(Result.Succeeded, new Loader().OnStartup(new UIControlledApplication()));

            string[] lines = File.ReadAllLines(log);
            // Startup must add exactly one line.
            Assert.Equal(linesBefore + 1, lines.Length);
            // The counts of 1 and 1 match the single entries that the other tests read from the
            // shipped tables.
            Assert.Contains("装配入口配置表 1 项，构件类别配置表 1 项", lines.Last());
        }
    }
}
