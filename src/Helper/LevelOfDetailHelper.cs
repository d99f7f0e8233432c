/*
 * Maps a detail-level label from the LevelOfDetail list to a numeric string, rising in steps of
 * 0.25 from "0.25" for the first label to "1" for the last. Blank or unknown labels give "0", and
 * comparison is exact and culture-sensitive.
 */
namespace RFA2IFC.Helper
{
    public class LevelOfDetailHelper
    {
        public static string GetValueOf_LevelOfDetail(string keyStr)
        {
            string result = "0";
            if (string.IsNullOrWhiteSpace(keyStr))
            {
                return result;
            }
            else if (string.Compare(keyStr, "极低") == 0)
            {
                return "0.25";
            }
            else if (string.Compare(keyStr, "低") == 0)
            {
                return "0.5";
            }
            else if (string.Compare(keyStr, "中") == 0)
            {
                return "0.75";
            }
            else if (string.Compare(keyStr, "高") == 0)
            {
                return "1";
            }
            else
            {
                return result;
            }
        }
    }
}
