/*
 * Checks ExcelHandler.writeExcel against a real .xlsx in the temp folder. The first test builds a
 * record whose every property holds its own name, then reads back which cell each value landed in.
 * The second test points it at a file that does not exist and expects a dialog, not an exception.
 */
using System;
using System.IO;
using System.Reflection;
using ClosedXML.Excel;
using RFA2IFC.Config;
using RFA2IFC.Config.ExportData;
using Xunit;

namespace RFA2IFC.Tests
{
    public class ExcelHandlerTests
    {
        [Fact]
        public void WriteExcel_FillsNextRowFromColumnTwoInFieldOrder()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                // ClosedXML will not save a workbook that has no worksheet.
                book.AddWorksheet("IFC导出详情");
                book.SaveAs(path);
            }
            PropertyInfo[] fields = typeof(ExportDetailInfo).GetProperties();
            ExportDetailInfo record = new ExportDetailInfo();
            foreach (PropertyInfo field in fields)
            {
                // Each cell's text then names the field it came from, so a misplaced column shows
                // up in the failure.
                field.SetValue(record, field.Name);
            }

            try
            {
                // Passing 1 puts the record in row 2, the row after it.
                ExcelHandler.writeExcel(1, record, path);

                using (XLWorkbook book = new XLWorkbook(path))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    Assert.Equal(18, fields.Length);
                    for (int i = 0; i < fields.Length; i++)
                    {
                        // Field i lands in column i + 2, so the first field sits in column 2.
                        Assert.Equal(fields[i].Name, sheet.Cell(2, i + 2).GetString());
                    }
                    // Column 1 of the written row and all of row 1 stay untouched.
                    Assert.True(sheet.Cell(2, 1).IsEmpty());
                    Assert.True(sheet.Row(1).IsEmpty());
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void WriteExcel_NoWorkbook_ShowsDialogAndThrowsNothing()
        {
            // A fresh GUID name means that no file exists at this path, so opening it fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");

            string shown = Dialogs.ShownBy(() => ExcelHandler.writeExcel(1, new ExportDetailInfo(), path));

            Assert.Contains("写入-IFC导出详情-出现异常", shown);
        }
    }
}
