using System.Collections.Generic;

namespace RFA2IFC.Config
{



    /// <summary>
    /// One mapping entry for a component class. Its classification fields (class, profession,
    /// scene, additional tags) have counterparts of the same name in ExportDetailInfo, so a rename
    /// here should be matched there. Cursor and OtherBehaviour hold parameter names to look up, not
    /// the parameter values.
    /// </summary>
    public class MappingConfigInfo
    {
        /// <summary>
        /// 构件类型名
        /// </summary>
        public string ComponentClassName { get; set; }
        /// <summary>
        /// 构件类型编码
        /// </summary>
        public string ComponentClassCode { get; set; }
        /// <summary>
        /// 参数化装配模板
        /// </summary>
        public string Dir_of_Template { get; set; }
        /// <summary>
        /// 到哪找宿主类型参数
        /// </summary>

        public string StyleofHosting { get; set; }
        /// <summary>
        /// 装配顺序指定参数的name
        /// </summary>
        public string Cursor { get; set; }
        /// <summary>
        /// 额外行为判定参数的name
        /// </summary>
        public string OtherBehaviour { get; set; }

        /// <summary>
        /// 实体专业类别名
        /// </summary>
        public string RelatedProfessionName { get; set; }
        /// <summary>
        /// 实体专业类别编码
        /// </summary>
        public string RelatedProfessionCode { get; set; }
        /// <summary>
        /// 功能场景名
        /// </summary>
        public string SceneName { get; set; }
        /// <summary>
        /// 功能场景编码
        /// </summary>
        public string SceneCode { get; set; }
        /// <summary>
        /// 需要或可能存在的其他类型service
        /// </summary>
        public string AdditionalTags { get; set; }

        /// <summary>
        /// 关键词
        /// </summary>
        public List<string> KeyWords { get; set; }


    }

   
    
}
