/*
 * Builds a monthly attendance grid from raw swipe records, and separately restyles an Excel file
 * so chosen columns wrap. getMonthlyData groups the source rows by employee. It creates one row
 * per employee per calendar month in the requested range, and writes each day's distinct swipe
 * times, one per line, into columns date1 to date31. ApplyWrapTextToColumns reopens an existing
 * workbook, gives each listed column one shared wrapping, top-aligned style, and writes the file
 * back in place. Wrapping is what lets a newline-joined cell, such as those from getMonthlyData,
 * show as several lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
namespace DoorKq.KQ.helper
{
    public class SwipeTimeExportHelper
    {
        /// <summary>
        /// 获取指定日期范围内的月度原始数据
        /// </summary>
        public static DataTable getMonthlyData(DataTable sourceData, string vStartDate, string vEndDate)
        {
            // 解析日期范围
            DateTime startDate, endDate;
            // A date that fails to parse leaves DateTime.MinValue, so an unreadable start makes
            // the range begin at year 1, month 1.
            DateTime.TryParse(vStartDate, out startDate);
            DateTime.TryParse(vEndDate, out endDate);

            // 获取日期范围内的所有月份
            List<DateTime> uniqueMonths = new List<DateTime>();
            // Both ends are snapped to the first of their month, so whole months are listed.
            // Example: a start on the 15th and an end on the 2nd two months later gives three
            // months. If the end month is before the start month, the list is empty and the result
            // has columns but no rows.
            DateTime currentMonth = new DateTime(startDate.Year, startDate.Month, 1);
            DateTime endMonth = new DateTime(endDate.Year, endDate.Month, 1);

            while (currentMonth <= endMonth)
            {
                uniqueMonths.Add(currentMonth);
                currentMonth = currentMonth.AddMonths(1);
            }

            // 创建结果表，包含所有可能的日期列
            var result = new DataTable();

            // 基本列
            result.Columns.Add("emp_no", typeof(string));
            result.Columns.Add("emp_name", typeof(string));
            result.Columns.Add("dept_name", typeof(string));
            result.Columns.Add("year_month", typeof(string));

            // 添加1-31号的列
            for (int i = 1; i <= 31; i++)
            {
                // date1 to date31 always exist; in shorter months the days past the month's end
                // stay empty.
                result.Columns.Add("date" + i.ToString(), typeof(string));
            }

            // The source must contain emp_no, emp_name and dept_name. Rows are grouped on all
            // three, so one emp_no under two names or departments gives two groups and two
            // separate rows per month.
            string empNameColumn = "emp_name";
            string deptNameColumn = "dept_name";

            // 按人员分组
            var groupedByEmp =
                sourceData.AsEnumerable()
                    .GroupBy(
                        row =>
                            new
                            {
                                EmpNo = row["emp_no"].ToString(),
                                EmpName = row[empNameColumn].ToString(),
                                DeptName = row[deptNameColumn].ToString()
                            })
                    .ToList();

            // 为每个人员创建每个月的记录
            foreach (var empGroup in groupedByEmp)
            {
                foreach (var month in uniqueMonths)
                {
                    // 为该人员该月创建行
                    int year = month.Year;
                    int monthNum = month.Month;
                    // daysInMonth later discards any day key beyond the month's length.
                    int daysInMonth = DateTime.DaysInMonth(year, monthNum);

                    DataRow newRow = result.NewRow();
                    newRow["emp_no"] = empGroup.Key.EmpNo;
                    newRow["emp_name"] = empGroup.Key.EmpName;
                    newRow["dept_name"] = empGroup.Key.DeptName;
                    newRow["year_month"] = month.ToString("yyyy-MM");

                    // 初始化每个日期列为空字符串
                    for (int i = 1; i <= 31; i++)
                    {
                        // Days with no swipes stay as empty strings rather than DBNull, so they
                        // export as blank cells.
                        newRow["date" + i.ToString()] = "";
                    }

                    // 找出该人员在该月有打卡记录的日期
                    var empMonthlyRecords = empGroup.Where(item =>
                    {
                        // swipetime is read with Field<string>, so the column must hold strings.
                        // If the column is missing, no record matches and the employee gets no
                        // rows. Records whose text does not parse are dropped here.
                        if (sourceData.Columns.Contains("swipetime"))
                        {
                            string swipeTimeStr = item.Field<string>("swipetime");
                            DateTime swipeTime;
                            if (DateTime.TryParse(swipeTimeStr, out swipeTime))
                            {
                                return swipeTime.Year == year && swipeTime.Month == month.Month;
                            }
                        }
                        return false;
                    });

                    // 处理每一天的打卡数据
                    var dayGroups = empMonthlyRecords.GroupBy(item =>
                    {
                        // Rows that passed the filter already parsed, so this second parse gives a
                        // real day; the range check after it only guards the column name.
                        string swipeTimeStr = item.Field<string>("swipetime");
                        DateTime swipeTime;
                        DateTime.TryParse(swipeTimeStr, out swipeTime);
                        return swipeTime.Day;
                    }).Where(g => g.Key > 0 && g.Key <= daysInMonth);

                    foreach (var dayGroup in dayGroups)
                    {
                        int day = dayGroup.Key;

                        // 获取当天所有打卡时间，去重并排序
                        var times = dayGroup
                            .Select(item =>
                            {
                                string swipeTimeStr = item.Field<string>("swipetime");
                                DateTime swipeTime;
                                DateTime.TryParse(swipeTimeStr, out swipeTime);
                                // Formatting as HH:mm drops seconds, so two swipes in the same
                                // minute merge after Distinct. The zero-padded 24-hour form makes
                                // the string sort chronological.
                                return swipeTime.ToString("HH:mm");
                            })
                            .Where(t => !string.IsNullOrEmpty(t))
                            .Distinct()
                            .OrderBy(t => t)
                            .ToList();

                        // Example: swipes at 17:30, 08:05:10 and 08:05:40 become "08:05" and
                        // "17:30" on two lines.
                        if (times.Count > 0)
                        {
                            // 将所有打卡时间合并为一个字符串，用换行符分隔
                            newRow["date" + day.ToString()] =
                                string.Join(Environment.NewLine, times);
                        }
                    }

                    // 只有在该月有数据时才添加该行
                    if (empMonthlyRecords.Any())
                    {
                        // empMonthlyRecords is a deferred query, so Any runs the filter again. A
                        // month with no matching swipe adds no row, and the built newRow is simply
                        // discarded.
                        result.Rows.Add(newRow);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// 设置Excel文件中指定列的单元格自动换行（无行高调整）
        /// </summary>
        /// <param name="filePath">Excel文件路径</param>
        /// <param name="columnIndexes">需要自动换行的列索引（从0开始）</param>
        public static void ApplyWrapTextToColumns(string filePath, IList<int> columnIndexes)
        {
            // 先读取所有数据到内存
            byte[] fileContent = File.ReadAllBytes(filePath);

            // 使用内存流打开文件
            using (MemoryStream ms = new MemoryStream(fileContent))
            {
                // 使用WorkbookFactory自动识别文件类型
                IWorkbook workbook = WorkbookFactory.Create(ms);
                // The whole file was read into memory first, so the source is closed before it is
                // overwritten at the end. WorkbookFactory works out whether the bytes are .xls or
                // .xlsx, and only the first sheet is changed.
                ISheet worksheet = workbook.GetSheetAt(0); // 获取第一个工作表

                // 缓存每列的样式
                Dictionary<int, ICellStyle> columnStyles = new Dictionary<int, ICellStyle>();

                // 为每个目标列创建或获取自动换行的样式
                foreach (int columnIndex in columnIndexes)
                {
                    // 获取该列第一个非空单元格的样式
                    ICellStyle existingStyle = null;
                    // Row 0 is skipped here and when styles are applied, so a header row keeps its
                    // look; LastRowNum is zero-based, hence the inclusive bound.
                    for (int rowIndex = 1; rowIndex <= worksheet.LastRowNum; rowIndex++)
                    {
                        IRow row = worksheet.GetRow(rowIndex);
                        if (row == null) continue;

                        ICell cell = row.GetCell(columnIndex);
                        if (cell != null && cell.CellStyle != null)
                        {
                            existingStyle = cell.CellStyle;
                            break;
                        }
                    }

                    // 创建新的单元格样式
                    ICellStyle newStyle = workbook.CreateCellStyle();

                    // 如果找到了现有样式，复制它的属性
                    if (existingStyle != null)
                    {
                        // Cloning keeps the look of the column's first styled cell and adds wrap
                        // on top. The found style itself is not modified, so other cells that
                        // share it are unaffected.
                        newStyle.CloneStyleFrom(existingStyle);
                    }
                    else
                    {
                        // 否则设置默认边框样式
                        newStyle.BorderTop = BorderStyle.Thin;
                        // Only a column with no styled cell below row 0 gets these thin borders on
                        // all four sides.
                        newStyle.BorderBottom = BorderStyle.Thin;
                        newStyle.BorderLeft = BorderStyle.Thin;
                        newStyle.BorderRight = BorderStyle.Thin;
                    }

                    // 设置自动换行
                    newStyle.WrapText = true;
                    // 设置垂直对齐方式为顶部对齐，使文本在单元格内自上而下显示
                    newStyle.VerticalAlignment = VerticalAlignment.Top;

                    // 将新样式添加到缓存
                    columnStyles[columnIndex] = newStyle;
                }

                // 应用样式到所有目标列的单元格
                for (int rowIndex = 1; rowIndex <= worksheet.LastRowNum; rowIndex++)
                {
                    // One style per column is reused for every cell in it rather than one per
                    // cell, which keeps the workbook's style count small. Rows and cells that do
                    // not exist are skipped, not created, so they get no wrap.
                    IRow row = worksheet.GetRow(rowIndex);
                    if (row == null) continue;

                    foreach (int columnIndex in columnIndexes)
                    {
                        // With a duplicated column index, the dictionary holds the style made
                        // last; the earlier one stays in the workbook without being applied.
                        ICell cell = row.GetCell(columnIndex);
                        if (cell != null)
                        {
                            // 应用新样式
                            cell.CellStyle = columnStyles[columnIndex];
                        }
                    }
                }

                // 将工作簿保存到临时内存流
                using (MemoryStream outputStream = new MemoryStream())
                {
                    // The file is overwritten only after the workbook has been fully written to
                    // memory, so an exception earlier leaves it as it was. An empty columnIndexes
                    // still rewrites the file.
                    workbook.Write(outputStream);

                    // 将最终结果一次性写入文件
                    File.WriteAllBytes(filePath, outputStream.ToArray());
                }
            }
        }
    }
}
