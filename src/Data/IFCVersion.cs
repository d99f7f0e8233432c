/*
 * Holds one shared, lazily created list of IFC export option texts and the text currently chosen.
 * The instance is built on the first read of Instance, which seeds nine texts and selects the
 * last. AddItem grows the list, and SetSelected moves the choice only to a text already in it.
 * IFCVersionHelper turns these texts into Revit export values.
 */
using System.Collections.Generic;

namespace RFA2IFC.Data
{
    public class IFCVersion
    {
        private static IFCVersion _instance;
        private List<string> datas;
        private string selected;

        public static IFCVersion Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new IFCVersion();
                }
                return _instance;
            }
        }

        private IFCVersion()
        {
            datas = new List<string>();
            datas.Add("IFC 2x2 Coordination View");
            datas.Add("IFC 2x3 Coordination View");
            datas.Add("IFC 2x3 Coordination View 2.0");
            datas.Add("IFC 2x3 GSA Concept Design Bim 2010");
            datas.Add("IFC 2x2 Singapore BCA e-Plan Check");
            datas.Add("IFC 2x3 Basic FM Handover View");
            datas.Add("IFC 2x3 COBie 2.4 Design Deliverable View");
            datas.Add("IFC4 Reference View");
            datas.Add("IFC4 Design Transfer View");

            // Index 8 is the ninth and last seeded text, "IFC4 Design Transfer View".
            selected = datas[8];
        }

        /// <summary>
        /// Returns the live list rather than a copy, so changes a caller makes show up in every
        /// later read.
        /// </summary>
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
        /// Returns false and keeps the previous choice when the text is not listed; matching uses
        /// exact, case-sensitive string equality.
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
