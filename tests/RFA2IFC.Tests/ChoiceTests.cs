/*
 * Checks the two shared choice lists, IFC version and level of detail, against the helpers that
 * turn their display text into values. The tests cover the default selection, the mapping of every
 * listed text, the fallback for unknown text, and the select and add rules. The Revit enum is
 * aliased as ExportVersion because the project has its own IFCVersion class. Any test that changes
 * a shared list undoes the change itself.
 */
using System.Linq;
using RFA2IFC.Data;
using RFA2IFC.Helper;
using Xunit;
using ExportVersion = Autodesk.Revit.DB.IFCVersion;

namespace RFA2IFC.Tests
{
    /// <summary>
    /// IFCVersion.Instance is shared, so all its tests stay in this class.
    /// </summary>
    public class IFCVersionTests
    {
        [Fact]
        public void DefaultChoice_IsDesignTransferView()
        {
            // This relies on no test changing the selection; the SetSelected test only tries an
            // unlisted text, which is refused.
            Assert.Equal("IFC4 Design Transfer View", IFCVersion.Instance.GetSelected());
            Assert.Equal(ExportVersion.IFC4DTV, IFCVersionHelper.GetValueOf_IFCVersion(IFCVersion.Instance.GetSelected()));
        }

        [Fact]
        public void EveryListedText_MapsToItsOwnVersion()
        {
            // Each listed text is mapped through the same helper that the export would use.
            var versions = IFCVersion.Instance.GetDatas().Select(IFCVersionHelper.GetValueOf_IFCVersion).ToList();

            // The list writes "Bim 2010" where the helper compares "BIM 2010", ignoring case.
            Assert.Contains(ExportVersion.IFC2x3GSA, versions);
            // Default here would mean a listed text that the helper does not recognise.
            Assert.DoesNotContain(ExportVersion.Default, versions);
            // Duplicates would mean two listed texts give the same export version.
            Assert.Equal(versions.Count, versions.Distinct().Count());
        }

        [Theory]
        [InlineData(" ")]
        [InlineData("IFC 5")]
        public void BlankOrUnknownText_MapsToDefault(string text)
        {
            // A blank string and an unknown name both fall back to Default rather than throwing.
            Assert.Equal(ExportVersion.Default, IFCVersionHelper.GetValueOf_IFCVersion(text));
        }

        [Fact]
        public void SetSelected_RefusesUnlistedTextAndKeepsChoice()
        {
            string before = IFCVersion.Instance.GetSelected();

            // A refused text returns false instead of becoming the selection.
            Assert.False(IFCVersion.Instance.SetSelected("IFC 5"));
            Assert.Equal(before, IFCVersion.Instance.GetSelected());
        }

        [Fact]
        public void AddItem_AddsTextOnce()
        {
            int before = IFCVersion.Instance.GetDatas().Count;
            try
            {
                IFCVersion.Instance.AddItem("IFC4x3");
                // The second call with the same text must not add it again.
                IFCVersion.Instance.AddItem("IFC4x3");

                Assert.Equal(before + 1, IFCVersion.Instance.GetDatas().Count);
            }
            finally
            {
                // The removal sits in finally so that it runs even when the assertion fails, and
                // the other tests then see the original count.
                IFCVersion.Instance.GetDatas().Remove("IFC4x3");
            }
        }
    }

    /// <summary>
    /// LevelOfDetail.Instance is shared, so all its tests stay in this class.
    /// </summary>
    public class LevelOfDetailTests
    {
        [Fact]
        public void DefaultChoice_IsHighAndMapsToOne()
        {
            Assert.Equal("高", LevelOfDetail.Instance.GetSelected());
            // The default text maps to the top value, 1.
            Assert.Equal("1", LevelOfDetailHelper.GetValueOf_LevelOfDetail(LevelOfDetail.Instance.GetSelected()));
        }

        [Fact]
        public void FourLevels_StepByAQuarter()
        {
            // The four texts in list order map to 0.25, 0.5, 0.75 and 1, so the highest level
            // comes last.
            Assert.Equal(new[] { "0.25", "0.5", "0.75", "1" }, LevelOfDetail.Instance.GetDatas().Select(LevelOfDetailHelper.GetValueOf_LevelOfDetail));
        }

        [Fact]
        public void UnknownText_MapsToZero()
        {
            // An unlisted text gives "0", which is below every listed level.
            Assert.Equal("0", LevelOfDetailHelper.GetValueOf_LevelOfDetail("最高"));
        }
    }
}
