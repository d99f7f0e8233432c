/*
 * Reads Config/TabConfig.json from the folder of the running DLL and deserializes it into a
 * three-level tag tree: first tags hold second tags, and second tags hold sub-tags with a
 * criterion, keywords and repeat words. The shared Instance builds the object on first access.
 * Only a JSON error is caught: it shows a dialog and leaves tabConfigInfos null. A missing or
 * unreadable file throws from File.ReadAllText instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Autodesk.Revit.UI;
using Newtonsoft.Json;

namespace RFA2IFC.Config
{
    /// <summary>
    /// 装配入口配置表 
    /// 单例
    /// </summary>
    public class TabConfig
    {
        private static TabConfig _instance;
        public static TabConfig Instance => _instance == null ? _instance = new TabConfig() : _instance;
        public TabConfig()
        {
            string tabConfigPath = Path.Combine(Common.CurrentDLLPath, "Config", "TabConfig.json");
            String input = File.ReadAllText(tabConfigPath, Encoding.UTF8);
            try
            {
                tabConfigInfos = JsonConvert.DeserializeObject<List<TabConfigInfo>>(input);
            }
            catch (Exception)
            {
                TaskDialog.Show("未找到装配入口配置表", "检查配置");
            }
        }
        public List<TabConfigInfo> tabConfigInfos;
    }

    /// <summary>
    /// 头部基础类
    /// </summary>
    public class TabConfigInfo
    {
        public string FirstTag { get; set; }
        public List<SecondTabInfo> FirstTag_Value { get; set; }
    }
    public class SecondTabInfo
    {
        public string SecondTag { get; set; }
        public List<SubTagInfo> SecondTag_Value { get; set; }
    }

    public class SubTagInfo
    {
        public string SubTag { get; set; }
        public string Criterion { get; set; }
        public List<string> KeyWords { get; set; }
        public List<string> RepeatWords { get; set; }
    }
}
