/*
 * Turns a version text chosen from the IFCVersion list into the Revit API IFCVersion enum value
 * used for export. The lookup keeps no state: it tests each supported text in turn and returns the
 * enum member of the first match. Inside this file the name IFCVersion resolves to the Revit enum,
 * not to the data class of the same name.
 */
using Autodesk.Revit.DB;

namespace RFA2IFC.Helper
{
    public class IFCVersionHelper
    {
        /// <summary>
        /// Maps a display text from the version list to the Revit export enum. Matching is exact
        /// and culture-sensitive, with case ignored only for the GSA text; null, blank or unknown
        /// text falls back to IFCVersion.Default.
        /// </summary>
        public static IFCVersion GetValueOf_IFCVersion(string keyStr)
        {
            if (string.IsNullOrWhiteSpace(keyStr))
            {
                return IFCVersion.Default;
            }
            else if (string.Compare(keyStr, "IFC 2x3 Coordination View 2.0") == 0)
            {
                // Each test is a full equality, so this longer text and the plain "IFC 2x3
                // Coordination View" text cannot match each other, and branch order does not
                // change any result.
                return IFCVersion.IFC2x3CV2;
            }
            else if (string.Compare(keyStr, "IFC 2x3 Coordination View") == 0)
            {
                return IFCVersion.IFC2x3;
            }
            else if (string.Compare(keyStr, "IFC 2x3 GSA Concept Design BIM 2010", true) == 0)
            {
                return IFCVersion.IFC2x3GSA;
            }
            else if (string.Compare(keyStr, "IFC 2x3 Basic FM Handover View") == 0)
            {
                return IFCVersion.IFC2x3FM;
            }
            else if (string.Compare(keyStr, "IFC 2x2 Coordination View") == 0)
            {
                return IFCVersion.IFC2x2;
            }
            else if (string.Compare(keyStr, "IFC 2x2 Singapore BCA e-Plan Check") == 0)
            {
                return IFCVersion.IFCBCA;
            }
            else if (string.Compare(keyStr, "IFC 2x3 COBie 2.4 Design Deliverable View") == 0)
            {
                return IFCVersion.IFC2x3COBIE24DesignDeliverable;
            }
            else if (string.Compare(keyStr, "IFC4 Reference View") == 0)
            {
                return IFCVersion.IFC4RV;
            }
            else if (string.Compare(keyStr, "IFC4 Design Transfer View") == 0)
            {
                return IFCVersion.IFC4DTV;
            }
            else
            {
                // A text added later through IFCVersion.AddItem ends up here unless it equals one
                // of the texts above.
                return IFCVersion.Default;
            }
        }
    }
}
