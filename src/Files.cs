/*
 * Holds one file's listing. Each property name matches a grid column's DataPropertyName in FrmUI,
 * which is how the grid binds to these objects.
 */
using System;

namespace Batch_Modify_FileName
{
    internal class Files
    {
        //文件名称
        public string FileName { get; set; }
        //文件完整名称
        public string FullName { get; set; }
        //文件扩展名
        public string Extension { get; set; }
        //文件大小
        public long FileSize { get; set; }
        //创建日期
        public DateTime CreateTime { get; set; }
        //访问日期
        public DateTime AccessTime { get; set; }
        //写入日期
        public DateTime WriteTime { get; set; }
    }
}
