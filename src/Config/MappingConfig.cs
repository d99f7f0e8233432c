/*
 * Loads the component-category mapping table from a JSON file in the Config folder beside the
 * add-in DLL and keeps it in one lazily created shared instance.
 */
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RFA2IFC.Config
{
    public class MappingConfig
    {
        private static MappingConfig _instance;
        public List<MappingConfigInfo> mappingConfigInfos;

        /// <summary>
        /// Built on first access, so the JSON file is read then and the same list is reused
        /// afterwards.
        /// </summary>
        public static MappingConfig Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MappingConfig();
                }
                return _instance;
            }
        }

        public MappingConfig()
        {
            string mappingConfigPath = Path.Combine(Common.CurrentDLLPath, "Config", "MappingConfig.json");
            // Reading sits outside the try, so a missing file throws from the constructor, while
            // bad JSON only shows the dialog and leaves mappingConfigInfos null.
            string MappingConfigData = File.ReadAllText(mappingConfigPath, Encoding.UTF8);

            try
            {
                this.mappingConfigInfos = JsonConvert.DeserializeObject<List<MappingConfigInfo>>(MappingConfigData);
            }
            catch (Exception)
            {
                TaskDialog.Show("未找到构件类别配置表", "检查配置");
            }
        }
    }
}
