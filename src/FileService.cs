/*
 * Lists the files directly inside one folder, not its subfolders. Each file's name, full path,
 * extension, size in bytes and creation, access and write times are copied into a new Files entry.
 * Entries keep the order that GetFiles returns.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace Batch_Modify_FileName
{
    internal class FileService
    {
        public List<Files> GetFileInfo(string path)
        {
            var filesList = new List<Files>();

            var dirInfo = new DirectoryInfo(path);
            // GetFiles throws if the path is empty or does not exist, and the exception passes
            // straight to the caller.
            var files = dirInfo.GetFiles();

            for (var i = 0; i < files.Length; i++)
                try
                {
                    filesList.Add(new Files
                    {  //文件名称
                        FileName = files[i].Name,
                        //文件完整名称
                        FullName = files[i].FullName,
                        //文件扩展名
                        Extension = files[i].Extension,
                        //文件大小
                        FileSize = files[i].Length,
                        //创建日期
                        CreateTime = files[i].CreationTime,
                        //访问日期
                        AccessTime = files[i].LastAccessTime,
                        //写入日期
                        WriteTime = files[i].LastWriteTime
                    });
                }
                catch (Exception ex)
                {
                    // Any failure while reading one file's properties abandons the whole list, so
                    // no partial result is ever returned.
                    throw ex;
                }
            return filesList;
        }
    }
}
