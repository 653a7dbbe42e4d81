/*
 * Flag values combine by bitwise OR; for example, browse plus edit is stored as 5.
 */
using System;

namespace DoorKq.Config
{
    /// <summary>
    /// 功能权限位【浏览、新增、编辑、删除、打印、导出】，保存为 FuncID=位值
    /// </summary>
    [Flags]
    public enum FuncPowerEnum
    {
        isBrowse = 1,
        isAdd = 2,
        isEdit = 4,
        isDel = 8,
        isPrint = 16,
        isExport = 32
    }
}
