/*
 * Records one export result in an existing Excel workbook through Office interop. It writes each
 * field of an ExportDetailInfo into the first worksheet at a caller-supplied row, then saves,
 * closes the workbook and quits Excel. Each call starts its own Excel instance and reopens the
 * file, so writing several rows costs one Excel launch per row.
 */
using Autodesk.Revit.UI;
using Microsoft.Office.Interop.Excel;
using System;
using System.Reflection;
using RFA2IFC.Config.ExportData;

namespace RFA2IFC.Config
{
    public class ExcelHandler
    {
        static public void writeExcel(int row, ExportDetailInfo result, string filepath)
        {
            // Declared outside the try so the catch block can still quit the Excel instance if any
            // step after its creation fails.
            Application xlApp = null;
            try
            {
                // The row is advanced before use, so a caller passing 1 writes at row index 2.
                row++;
                xlApp = new Application();
                // The third argument opens the workbook as not read-only, which the later Save
                // needs; the file at filepath must already exist.
                Workbook xlWorkBook = xlApp.Workbooks.Open(filepath, Missing.Value, false, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Type.Missing, Type.Missing);
                Worksheet xlSheet = (Worksheet)xlWorkBook.Sheets[1];

                // Each cell is chosen by a fixed index from 2 to 19, one per field in this order,
                // together with the advanced row, so reordering these lines changes the sheet
                // layout.
                xlSheet.Cells[2, Type.Missing][row] = result.ComponentName;
                xlSheet.Cells[3, Type.Missing][row] = result.ComponentPNG_f;
                xlSheet.Cells[4, Type.Missing][row] = result.ComponentPNG_s;
                xlSheet.Cells[5, Type.Missing][row] = result.SpecificationName;
                xlSheet.Cells[6, Type.Missing][row] = result.SpecificationFileName;
                xlSheet.Cells[7, Type.Missing][row] = result.SpecificationPNG_f;
                xlSheet.Cells[8, Type.Missing][row] = result.SpecificationPNG_s;
                xlSheet.Cells[9, Type.Missing][row] = result.Specification;
                xlSheet.Cells[10, Type.Missing][row] = result.ifcFileName;
                xlSheet.Cells[11, Type.Missing][row] = result.ifcFilePath;
                xlSheet.Cells[12, Type.Missing][row] = result.componentClassName;
                xlSheet.Cells[13, Type.Missing][row] = result.componentClassCode;
                xlSheet.Cells[14, Type.Missing][row] = result.relatedProfessionName;
                xlSheet.Cells[15, Type.Missing][row] = result.relatedProfessionCode;
                xlSheet.Cells[16, Type.Missing][row] = result.sceneName;
                xlSheet.Cells[17, Type.Missing][row] = result.sceneCode;
                xlSheet.Cells[18, Type.Missing][row] = result.additionalTags;
                xlSheet.Cells[19, Type.Missing][row] = result.MD5;

                // Saves back to the same path that was opened, before the workbook is closed, so
                // the written row is kept.
                xlWorkBook.Save();

                xlSheet = null;
                xlWorkBook.Close();
                xlWorkBook = null;

                xlApp.DisplayAlerts = false;  // 关闭EXCEL警告
                xlApp.Quit();
                xlApp = null;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file or a bad row, is shown in a dialog, and the
                // Excel instance opened above is then quit without a prompt.
                TaskDialog.Show("写入-IFC导出详情-出现异常", ex.Message + ex.StackTrace);
                if (xlApp != null)
                {
                    xlApp.DisplayAlerts = false;
                    xlApp.Quit();
                }
            }
        }
    }
}
