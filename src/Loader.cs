/*
 * Starts the add-in by reading the two configuration tables through their shared instances.
 * Startup fails when either list is null; otherwise it logs both counts and succeeds. Shutdown
 * does nothing and always succeeds.
 */
using Autodesk.Revit.UI;
using RFA2IFC.Config;
using System.Collections.Generic;

namespace RFA2IFC
{
    /// <summary>
    /// 插件入口，Revit 加载插件时调用
    /// </summary>
    public class Loader : IExternalApplication
    {
        /// <summary>
        /// 读取装配入口配置表与构件类别配置表，任一读取失败则插件启动失败
        /// </summary>
        public Result OnStartup(UIControlledApplication application)
        {
            List<TabConfigInfo> tabConfigInfos = TabConfig.Instance.tabConfigInfos;
            List<MappingConfigInfo> mappingConfigInfos = MappingConfig.Instance.mappingConfigInfos;
            // A table that could not be read shows up here as a null list; ConfigTests checks that
            // a malformed file leaves the list null.
            if (tabConfigInfos == null || mappingConfigInfos == null)
            {
                return Result.Failed;
            }
            // Only a successful start writes this line, and ConfigTests expects exactly one new
            // line in today's log.
            LogHelper.WriteLog("装配入口配置表 " + tabConfigInfos.Count + " 项，构件类别配置表 " + mappingConfigInfos.Count + " 项");
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
