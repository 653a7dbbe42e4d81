/*
 * Extension methods that print, preview or export an IList<T> by reflecting over T's public
 * properties. Printing and preview share CreateDocument. It flattens the list into tab-separated
 * text lines, a header of property names followed by one line per item, and hands them out page by
 * page. Export writes an .xls workbook through NPOI, after the user picks a file. Its columns are
 * chosen and titled by a property-name to title map.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace CommonLib
{
    /// <summary>
    /// 列表的打印、报表预览与导出 Excel。
    /// Print and report design have no report engine here: both lay the list out plainly as a
    /// table of the public properties of T (design shows the print preview).
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 打印
        /// </summary>
        public static void DoPrint<T>(this IList<T> list, string reportName)
        {
            using (PrintDocument doc = CreateDocument(list, reportName))
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = doc;
                // The document prints only if the dialog is confirmed; cancelling prints nothing.
                if (dlg.ShowDialog() == DialogResult.OK)
                    doc.Print();
            }
        }

        /// <summary>
        /// 报表设计（打印预览）
        /// </summary>
        public static void DoReportDesign<T>(this IList<T> list, string reportName)
        {
            using (PrintDocument doc = CreateDocument(list, reportName))
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = doc;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// 导出 Excel（.xls）
        /// </summary>
        /// <param name="fieldAndTitle">属性名 → 列标题，按顺序成列</param>
        /// <param name="title">工作表名及默认文件名</param>
        public static void Export<T>(this IList<T> list, IDictionary<string, string> fieldAndTitle, string title)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel|*.xls";
                dlg.FileName = title + ".xls";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                HSSFWorkbook book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet(title);
                IRow header = sheet.CreateRow(0);
                int col = 0;
                // Column order follows the enumeration order of fieldAndTitle, and each data row
                // repeats that same order.
                foreach (KeyValuePair<string, string> kv in fieldAndTitle)
                    header.CreateCell(col++).SetCellValue(kv.Value);

                int rowIndex = 1;
                // A null list exports only the header row.
                foreach (T item in list ?? new List<T>())
                {
                    IRow row = sheet.CreateRow(rowIndex++);
                    col = 0;
                    foreach (KeyValuePair<string, string> kv in fieldAndTitle)
                    {
                        // A property name that T lacks, or a null value, becomes an empty cell.
                        // Every value is written as text through ToString.
                        PropertyInfo p = typeof(T).GetProperty(kv.Key);
                        object v = p == null ? null : p.GetValue(item, null);
                        row.CreateCell(col++).SetCellValue(v == null ? string.Empty : v.ToString());
                    }
                }

                // FileMode.Create replaces an existing file of the same name.
                using (FileStream fs = new FileStream(dlg.FileName, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
                MessageBox.Show("导出成功");
            }
        }

        private static PrintDocument CreateDocument<T>(IList<T> list, string reportName)
        {
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            List<string> lines = new List<string>();
            lines.Add(string.Join("\t", Array.ConvertAll(props, p => p.Name)));
            foreach (T item in list ?? new List<T>())
            {
                // Convert.ToString turns null into an empty string, so null values leave empty tab
                // fields.
                lines.Add(string.Join("\t", Array.ConvertAll(props, p => Convert.ToString(p.GetValue(item, null)))));
            }

            PrintDocument doc = new PrintDocument();
            doc.DocumentName = reportName;
            int next = 0;
            // next is shared by both handlers and reset at the start of each print job. Previewing
            // and then printing therefore both start from the header line.
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                using (Font font = new Font(System.Drawing.FontFamily.GenericSansSerif, 9))
                using (StringFormat fmt = new StringFormat())
                {
                    // The first tab stop sits 100 units from the line start.
                    fmt.SetTabStops(0, new float[] { 100f });
                    float y = e.MarginBounds.Top;
                    float h = font.GetHeight(e.Graphics);
                    // A line is drawn only if it fits completely. With a 1000-unit margin height
                    // and 15-unit lines, 66 lines fit (66 × 15 = 990), because the 67th would end
                    // at 1005.
                    while (next < lines.Count && y + h <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y, fmt);
                        y += h;
                    }
                }
                // Another page is requested while lines remain, and that page continues from next.
                e.HasMorePages = next < lines.Count;
            };
            return doc;
        }
    }
}
