/*
 * Recolors times in the first sheet of an .xlsx report and saves the result over the same file.
 * Each non-empty cell is read as text by GetCellValue. A five-character HH:mm time turns green,
 * and a time followed by an asterisk loses the asterisk and turns red. IsTimeFormat decides what
 * counts as a time, and SetCellFontColor gives each recolored cell its own style, so other cells
 * that shared its old style keep their look.
 */
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.IO;

namespace DoorKq.KQ.helper
{
    public class DailyReportExportHelper
    {
        public static void process(string filePath)
        {


            // The whole file is read into memory, so no handle is left open on it when it is
            // overwritten at the end.
            byte[] resourceData = System.IO.File.ReadAllBytes(filePath);

            using (var ms = new System.IO.MemoryStream(resourceData))
            {
                // 适用于 .xlsx  
                IWorkbook workbook = new XSSFWorkbook(ms);

                // Only the first sheet is processed, and XSSFWorkbook reads only the .xlsx format.
                ISheet sheet = workbook.GetSheetAt(0);

                ICellStyle greenStyle = workbook.CreateCellStyle();
                IFont greenFont = workbook.CreateFont();
                greenFont.Color = IndexedColors.Green.Index;
                greenStyle.SetFont(greenFont);

                ICellStyle redStyle = workbook.CreateCellStyle();
                IFont redFont = workbook.CreateFont();
                redFont.Color = IndexedColors.Red.Index;
                redStyle.SetFont(redFont);

                // LastRowNum is the zero-based index of the last row, hence <=, while LastCellNum
                // is one past the last cell, hence < below; missing rows and cells come back null
                // and are skipped.
                for (int rowIdx = 0; rowIdx <= sheet.LastRowNum; rowIdx++)
                {
                    IRow row = sheet.GetRow(rowIdx);
                    if (row == null) continue;

                    for (int cellIdx = 0; cellIdx < row.LastCellNum; cellIdx++)
                    {
                        ICell cell = row.GetCell(cellIdx);
                        if (cell == null) continue;

                        string value = GetCellValue(cell);
                        if (string.IsNullOrEmpty(value)) continue;

                        // Trimming only affects the checks. A green cell keeps its original value,
                        // while a red cell is rewritten as a five-character string, e.g. ' 08:30*
                        // ' becomes '08:30'.
                        value = value.Trim();

                        // 规则 1：时间格式且以*结尾 → 去掉 * → 红色  
                        if (value.Length == 6 && value.EndsWith("*"))
                        {
                            string trimmed = value.Substring(0, 5);
                            if (IsTimeFormat(trimmed))
                            {
                                cell.SetCellValue(trimmed);
                                SetCellFontColor(cell, workbook, IndexedColors.Red);
                            }
                        }
                        // 规则 2：时间格式（无*） → 绿色  
                        else if (value.Length == 5)
                        {
                            if (IsTimeFormat(value))
                            {

                                SetCellFontColor(cell, workbook, IndexedColors.Green);
                            }
                        }
                    }
                }

                // 输出修改后的文件  
                using (var outputStream = new System.IO.MemoryStream())
                {
                    // The workbook is written to memory first, and the bytes then replace the file
                    // in one call.
                    workbook.Write(outputStream);
                    // 覆盖原文件  
                    System.IO.File.WriteAllBytes(filePath, outputStream.ToArray());
                }
            }
        }
        /// <summary>  
        /// 设置单元格字色（兼容样式复用）  
        /// </summary>  
        private static void SetCellFontColor(ICell cell, IWorkbook workbook, IndexedColors color)
        {
            // 创建新样式（避免修改共享样式影响其他单元格）  
            ICellStyle style = workbook.CreateCellStyle();
            // Cloning carries over the rest of the old formatting. The fresh font then replaces
            // the cloned one, so the original font's name, size, bold, italic and underline are
            // copied by hand.
            if (cell.CellStyle != null)
            {
                style.CloneStyleFrom(cell.CellStyle);
            }

            IFont font = workbook.CreateFont();
            font.Color = color.Index;
            if (cell.CellStyle != null)  // 保留原有字体（如加粗、大小）  
            {
                IFont originalFont = cell.CellStyle.GetFont(workbook);
                if (originalFont != null)
                {
                    font.FontName = originalFont.FontName;
                    font.FontHeightInPoints = originalFont.FontHeightInPoints;
                    font.IsBold = originalFont.IsBold;
                    font.IsItalic = originalFont.IsItalic;
                    font.Underline = originalFont.Underline;
                }
            }

            style.SetFont(font);
            cell.CellStyle = style;
        }
        private static string GetCellValue(ICell cell)
        {
            if (cell == null) return "";

            switch (cell.CellType)
            {
                case CellType.String:
                    return cell.StringCellValue ?? "";
                case CellType.Numeric:
                    // 日期格式的单元格按时间输出  
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        // Date-formatted numbers are rendered as HH:mm, so a time stored as a real
                        // spreadsheet time rather than as text also matches the five-character
                        // rule and turns green while keeping its numeric value.
                        return cell.DateCellValue.Value.ToString("HH:mm");
                    }
                    return cell.NumericCellValue.ToString();
                // Other cell types fall back to the cell's own ToString.
                default:
                    return cell.ToString() ?? "";
            }
        }
        /// <summary>  
        /// 判断字符串是否为 24 小时制时间格式（如 "07:00"、"19:00"、"23:55"）  
        /// </summary>  
        private static bool IsTimeFormat(string timeString)
        {
            if (string.IsNullOrEmpty(timeString) || timeString.Length != 5)
                return false;

            // 检查是否为 "xx:xx" 格式（即冒号在第3个字符位置）  
            if (timeString[2] != ':')
                return false;

            // 检查所有其他字符是否均为数字  
            for (int i = 0; i < timeString.Length; i++)
            {
                if (i != 2)
                {
                    if (!char.IsDigit(timeString[i]))
                        return false;
                }
            }

            // 验证时间合理性（小时 0-23，分钟 0-59）  
            int hour, minute;
            // With the layout and digits checked, only the range test remains: '23:59' passes,
            // while '24:00' and '12:60' fail.
            int.TryParse(timeString.Substring(0, 2), out hour);
            int.TryParse(timeString.Substring(3, 2), out minute);

            return hour >= 0 && hour <= 23 && minute >= 0 && minute <= 59;
        }

    }
}
