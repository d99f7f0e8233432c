/*
 * Flattens a Revit element's parameters into one "Name:Value," string, prefixed with the element
 * id, or returns empty text for a null element or an empty parameter set.
 */
using Autodesk.Revit.DB;
using System;

namespace RFA2IFC
{
    public class ParametersExtracter
    {
        /// <summary>
        /// Kept as a field so the outer catch can still return the text built before a failure.
        /// </summary>
        private string paramStr;
        public string HandleParameters(Element ele)
        {
            ParameterSet iParams;
            if (ele == null)
                return string.Empty;
            iParams = ele.Parameters;
            if (iParams == null || iParams.Size == 0)
                return string.Empty;
            try
            {
                paramStr = "ElementId:" + ele.Id?.ToString() + ",";
                foreach (Parameter iParam in iParams)
                {
                    if (iParam == null || iParam.Definition == null || string.IsNullOrWhiteSpace(iParam.Definition.Name))
                        continue;
                    string para = iParam.Definition.Name;
                    // When this is null, the concatenation below writes nothing after the colon,
                    // as in "Name:,".
                    string value = iParam.AsValueString();
                    try
                    {
                        paramStr += para + ":" + value + ",";
                    }
                    catch (Exception)
                    {
                    }
                }
                return paramStr;
            }
            catch (Exception)
            { return paramStr; }
        }
    }
}
