namespace RFA2IFC.Config.ExportData
{
    /// <summary>
    /// One row of export output for a single component instance. Specification is a size string
    /// such as "H100 * B100 * T10 * t6". The camel-case fields copy the matching MappingConfigInfo
    /// entry.
    /// </summary>
    public class ExportDetailInfo
    {
        /// <summary>
        /// 构件名
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// 装配构件图片1
        /// </summary>
        public string ComponentPNG_f { get; set; }
        /// <summary>
        /// 装配构件图片2
        /// </summary>
        public string ComponentPNG_s { get; set; }
        /// <summary>
        /// 规范名
        /// </summary>
        public string SpecificationName { get; set; }
        /// <summary>
        /// 规范文件名
        /// </summary>
        public string SpecificationFileName { get; set; }
        /// <summary>
        /// 提取图片1
        /// </summary>
        public string SpecificationPNG_f { get; set; }
        /// <summary>
        /// 提取图片2
        /// </summary>
        public string SpecificationPNG_s { get; set; }
        /// <summary>
        /// 构件规格
        /// </summary>
        /// H100 * B100 * T10 * t6
        public string Specification { get; set; }





        /// <summary>
        /// 构件实例生成的ifc文件名
        /// </summary>
        public string ifcFileName { get; set; }

        /// <summary>
        /// 构件实例生成的ifc文件路径
        /// </summary>
        public string ifcFilePath { get; set; }
        /// <summary>
        /// 构件类型名
        /// </summary>
        public string componentClassName { get; set; }
        /// <summary>
        /// 构件类型编码
        /// </summary>
        public string componentClassCode { get; set; }
        /// <summary>
        /// 实体专业类别名
        /// </summary>
        public string relatedProfessionName { get; set; }
        /// <summary>
        /// 实体专业类别编码
        /// </summary>
        public string relatedProfessionCode { get; set; }
        /// <summary>
        /// 功能场景名
        /// </summary>
        public string sceneName { get; set; }
        /// <summary>
        /// 功能场景编码
        /// </summary>
        public string sceneCode { get; set; }
        /// <summary>
        /// Counterpart of MappingConfigInfo.AdditionalTags.
        /// </summary>
        public string additionalTags { get; set; }

        /// <summary>
        /// IFC内容的md5
        /// </summary>
        public string MD5 { get; set; }

    }
}
