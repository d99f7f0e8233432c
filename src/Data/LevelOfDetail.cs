/*
 * Holds one shared, lazily created list of detail-level labels and the current choice, built the
 * same way as the IFC version list. It seeds four labels, selects the last, skips duplicates on
 * add and only selects labels already listed. LevelOfDetailHelper maps these labels to numeric
 * strings.
 */
using System.Collections.Generic;

namespace RFA2IFC.Data
{
    public class LevelOfDetail
    {
        private static LevelOfDetail _instance;
        private List<string> datas;
        private string selected;

        public static LevelOfDetail Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LevelOfDetail();
                }
                return _instance;
            }
        }

        private LevelOfDetail()
        {
            datas = new List<string>();
            datas.Add("极低");
            datas.Add("低");
            datas.Add("中");
            datas.Add("高");

            // Index 3 is the fourth label, which LevelOfDetailHelper maps to "1".
            selected = datas[3];
        }

        public List<string> GetDatas()
        {
            return datas;
        }

        public string GetSelected()
        {
            return selected;
        }

        public void AddItem(string str)
        {
            if (!datas.Contains(str))
            {
                datas.Add(str);
            }
        }

        /// <summary>
        /// An unlisted label returns false and leaves the earlier choice in place.
        /// </summary>
        public bool SetSelected(string str)
        {
            if (datas.Contains(str))
            {
                selected = str;
                return true;
            }
            else
                return false;
        }
    }
}
