/*
 * Packs and unpacks archives with SharpZipLib: a zip built from the top-level files of one folder,
 * tar.gz and plain tar archives built from a whole folder tree, and extraction of zip, tar.gz and
 * tar. The zip-building method and both tar-building methods change the process-wide
 * Environment.CurrentDirectory while they run, so they must not run alongside other code that
 * depends on it. The zip routines report the outcome as a string, where empty means success. The
 * tar routines return a bool. The zip and plain-tar extractors pass every entry through
 * IsInsideFolder and skip any entry that would land outside the destination.
 */
using System;
using System.Collections.Generic;

using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;

namespace CyvoVel
{
    public class ICSharpZipCodeImpl//文件压缩解压
    {

        /// <summary>
        /// 文件压缩
        /// </summary>
        /// <param name="strBasePath">待压缩文件所在目录</param>
        /// <param name="zipFileName">文件压缩后的名称</param>
        /// <param name="CompressionLevel">压缩质量和压缩速度的参数 0-9 9最高</param>
        public static string PackZipArchive(string strBasePath, string folderToZip, string zipFileName, int CompressionLevel, string password, string comment)
        {
            // The current directory is saved because it is switched to strBasePath below; the
            // finally block restores it on every return path, including errors.
            string cur=Environment.CurrentDirectory;
            FileStream zipFile = null;
            try
            {
                // zipFileName must be an absolute path starting with a drive letter or a
                // \\server share, e.g. C:\out\a.zip. Otherwise a message is returned.
                Regex r = new Regex(@"^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w   ]*.*))");
                if (!r.Match(zipFileName).Success)
                {
                    return "压缩文件的路径有误!";
                }
                Environment.CurrentDirectory = strBasePath;
                // Lists only files directly in strBasePath, not subfolders. Each name comes back
                // prefixed with .\ and the loop strips those two characters, so .\a.txt becomes
                // a.txt, which is then stored as the entry name.
                string[] filenames = Directory.GetFiles(@".\");
                for (int i = 0; i < filenames.Length; i++)
                    filenames[i] = filenames[i].Remove(0, 2);

                // FileMode.Create truncates an existing archive with the same name.
                zipFile = File.Open(zipFileName, FileMode.Create);
                ZipOutputStream s = new ZipOutputStream(zipFile);

                // Setting a password makes SharpZipLib encrypt the entries written afterwards, so
                // it must be set before the first PutNextEntry.
                if (password != null && password.Length > 0)
                {
                    s.Password = password;
                }

                if (comment != null && comment.Length > 0)
                {
                    s.SetComment(comment);
                }

                s.SetLevel(CompressionLevel); //设置压缩质量和压缩速度的参数 0-9 9最高
                foreach (string file in filenames)//打开压缩文件
                {
                    //打开压缩文件
                    FileStream fs = File.OpenRead(file);
                    if (!r.Match(zipFileName).Success)
                    {
                        File.Delete(zipFileName);
                        return "压缩文件目标路径不存在!";
                    }
                    // Each file is read whole into memory, so memory use grows with the largest
                    // file.
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    ZipEntry entry = new ZipEntry(file);
                    // Entries are stamped with the time of packing, not with the file's own
                    // modification time.
                    entry.DateTime = DateTime.Now;
                    entry.Size = fs.Length;
                    fs.Close();
                    // PutNextEntry must come before the Write of that entry's bytes. Finish then
                    // writes the archive's central directory, and Close also closes zipFile.
                    s.PutNextEntry(entry);
                    s.Write(buffer, 0, buffer.Length);
                }
                s.Finish();
                s.Close();

                // An empty string tells callers the archive was written.
                return "";
            }
            catch (Exception err)
            {
                // On an error after the archive was opened, the partial archive is closed and
                // deleted. The exception message is returned.
                if (zipFile != null)
                {
                    zipFile.Close();
                    File.Delete(zipFileName);
                }
                return err.Message;
            }
            finally
            {
                 Environment.CurrentDirectory=cur;
            }
        }

        //解压
        public static string UnPackZipArchive(string zipfilename, string UnZipDir, string password)
        {

            if (!File.Exists(zipfilename))
            {
                return "待解压文件路径不存在!";
            }

            ZipInputStream s = null;
            FileStream streamWriter = null;
            // An existing destination is cleared first by deleting its top-level files and then
            // the folder itself. This non-recursive Directory.Delete throws if subfolders remain,
            // and because it runs outside the try, that exception reaches the caller.
            if (Directory.Exists(UnZipDir))
            {
                DirectoryInfo di = new DirectoryInfo(UnZipDir);
                FileInfo[] files = di.GetFiles();
                foreach (FileInfo file in files)
                {
                    file.Delete();
                }
                Directory.Delete(UnZipDir);
            }

            // The archive is also opened outside the try. The ZipInputStream wraps the FileStream,
            // so closing s releases the file.
            s = new ZipInputStream(File.OpenRead(zipfilename));

            if (password != null && password.Length > 0)
            {
                s.Password = password;
            }

            try
            {
                ZipEntry theEntry;

                // GetNextEntry moves the stream to the start of each entry's data, and the inner
                // copy loop reads until Read returns 0 at that entry's end.
                while ((theEntry = s.GetNextEntry()) != null)
                {
                    // The folder is created only when the first entry is seen, so an archive with
                    // no entries leaves no destination folder.
                    if (!Directory.Exists(UnZipDir)) Directory.CreateDirectory(UnZipDir);
                    string _Dir = UnZipDir;
                    string Dir = Path.GetDirectoryName(theEntry.Name);
                    string FileName = Path.GetFileName(theEntry.Name);
                    // A colon in an entry's folder part becomes $, so an entry C:/x/a.txt is
                    // written to UnZipDir\C$\x\a.txt rather than to a drive root.
                    Dir = Dir.Replace(":", "$");
                    _Dir = _Dir + "\\" + Dir;
                    // IsInsideFolder resolves the combined path, including any .. segments, and
                    // the entry is skipped unless it stays under UnZipDir. For example, ../b.txt
                    // resolves to the parent of UnZipDir and is dropped.
                    if (!IsInsideFolder(UnZipDir, Path.Combine(_Dir, FileName)))
                    {
                        continue;
                    }
                    // Runs for folder entries too, whose FileName is empty; CreateDirectory does
                    // nothing when the folder already exists.
                    Directory.CreateDirectory(_Dir);

                    if (FileName != String.Empty)
                    {

                        // File.Create overwrites, so a later entry with the same path replaces an
                        // earlier one.
                        streamWriter = File.Create(_Dir + "\\" + FileName);

                        int size = 2048;
                        byte[] data = new byte[size];
                        while (true)
                        {
                            // Reading inflates, and decrypts when a password is set. An exception
                            // from reading ends the extraction, and its message is returned.
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }

                        }
                        streamWriter.Close();
                    }
                }
                s.Close();
                return "";
            }
            catch (Exception err)
            {
                return err.Message;
            }
            finally
            {
                s.Close();
                // streamWriter holds the last file opened, so closing it here covers an exception
                // raised part-way through writing.
                if (streamWriter != null) streamWriter.Close();
            }
        }


        #region 针对linux版本

        /// <summary>
        /// 把文件夹压缩成tar.gz
        /// </summary>
        /// <param name="strBasePath">文件夹所在目录</param>
        /// <param name="strSourceFolderName">待压缩的文件夹名</param>
        /// <param name="strDestFileName">目标文件名（.tar.gz）</param>
        /// <returns>参数无效或打包失败返回false，否则返回true</returns>
        public static bool PackTarGzArchive(string strBasePath, string strSourceFolderName, string strDestFileName)
        {
           // Writes the folder strBasePath\strSourceFolderName, with everything below it, into a
           // gzip-compressed tar at strDestFileName.
           string cur= Environment.CurrentDirectory;
            Stream outStream = null;
            try
            {
                // Returns false for invalid arguments. Failures after this point are traced, the
                // output is closed and false is returned.
                if (string.IsNullOrEmpty(strBasePath) || string.IsNullOrEmpty(strSourceFolderName) || !Directory.Exists(strBasePath) || !Directory.Exists(Path.Combine(strBasePath, strSourceFolderName)))
                {
                    return false;
                }
                Environment.CurrentDirectory = strBasePath;
                string fileName = Path.Combine(strBasePath, strSourceFolderName);

                outStream = new FileStream(strDestFileName, FileMode.Create);
                Stream gzoStream = new GZipOutputStream(outStream);
                // Data flows from the tar writer through the gzip stream into the file, so the tar
                // writer is closed first so that its final blocks pass through the gzip layer.
                TarArchive tarDest = TarArchive.CreateOutputTarArchive(gzoStream, TarBuffer.DefaultBlockFactor);

                TarEntry tarEntry = TarEntry.CreateEntryFromFile(fileName);
                // recurse true adds the folder and every file and subfolder beneath it.
                tarDest.WriteEntry(tarEntry, true);
                if (tarDest != null)
                    tarDest.Close();
                
                outStream.Close();
                gzoStream.Close();
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.Message);
                if (outStream != null) outStream.Close();
                return false;
            }
            finally
            {
                Environment.CurrentDirectory = cur;
            }
            
            return true;
        }


        /// <summary>
        /// 解压tar.gz
        /// </summary>
        /// <param name="strArchiveName">mfc.tar.gz</param>
        /// <param name="strDestFolder">clientext</param>
        /// <returns></returns>
        public static bool UnPackTarGzArchive(string strArchiveName, string strDestFolder)
        {
            // Opening happens outside the try, and there is no catch, so a missing archive or any
            // extraction failure is thrown to the caller. Otherwise true is returned.
            FileStream fsSource = File.OpenRead(strArchiveName);
            try
            {
                Stream gzInStream = new GZipInputStream(fsSource);

                TarArchive tarIn = TarArchive.CreateInputTarArchive(gzInStream);

                tarIn.ExtractContents(strDestFolder);
                tarIn.Close();

                gzInStream.Close();
            }
            finally
            {
                // Releases the archive file whether extraction succeeds or throws.
                fsSource.Close();
            }

            return true;
        }

        /// <summary>
        /// 打包成不压缩的tar包，方便用stfs传到客户端
        /// </summary>
        /// <param name="strBasePath"></param>
        /// <param name="strSourceFolderName"></param>
        /// <returns></returns>
        public static bool PackTarArchive(string strBasePath, string strSourceFolderName)
        {
            if (string.IsNullOrEmpty(strBasePath) || string.IsNullOrEmpty(strSourceFolderName) || !Directory.Exists(strBasePath) || !Directory.Exists(Path.Combine(strBasePath, strSourceFolderName)))
            {
                return false;
            }
            // The current directory is left at strBasePath after this method returns.
            Environment.CurrentDirectory = strBasePath;
            string fileName = Path.Combine(strBasePath, strSourceFolderName);

            // The archive is written beside the source folder as <folder>.tar. For example, base
            // D:\pkg with folder app gives D:\pkg\app.tar, and an existing file of that name is
            // overwritten.
            Stream outStream = new FileStream(Path.Combine(strBasePath, strSourceFolderName + ".tar"), FileMode.Create);
            TarArchive tarDest = TarArchive.CreateOutputTarArchive(outStream, TarBuffer.DefaultBlockFactor);

            TarEntry tarEntry = TarEntry.CreateEntryFromFile(fileName);
            // No try here: an exception from opening or writing reaches the caller, and true is
            // returned only after both closes.
            tarDest.WriteEntry(tarEntry, true);
            if (tarDest != null)
                tarDest.Close();

            outStream.Close();
            return true;
        }

        public static bool UnPackTarArchive(string strFilePath, string strUnpackDir)
        {
            FileStream fs = null, streamWriter = null;
            try
            {

                if (!File.Exists(strFilePath))
                {
                    return false;
                }

                // Entry names are later appended by plain concatenation, so the folder is
                // normalised to backslashes with a trailing backslash. For example, D:/out becomes
                // D:\out\ and entry a/b.txt gives D:\out\a/b.txt.
                strUnpackDir = strUnpackDir.Replace("/", "\\");
                if (!strUnpackDir.EndsWith("\\")) strUnpackDir += "\\";
                if (!Directory.Exists(strUnpackDir))
                {
                    Directory.CreateDirectory(strUnpackDir);
                }

                // FileShare.ReadWrite lets the tar be opened even while another handle has it open
                // for writing.
                fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                var tis = new TarInputStream(fs);
                TarEntry tarEntry;

                // TarInputStream.Read returns only the current entry's bytes and 0 at its end, so
                // the copy loop below stops at each entry boundary.
                while ((tarEntry = tis.GetNextEntry()) != null)
                {
                    string baseName = Path.GetDirectoryName(tarEntry.Name);
                    string fileName = Path.GetFileName(tarEntry.Name);

                    // Entries that resolve outside strUnpackDir, such as ../x.txt, are skipped.
                    if (!IsInsideFolder(strUnpackDir, strUnpackDir + tarEntry.Name))
                    {
                        continue;
                    }

                    // The folder part is created before the file. A directory entry such as dir/
                    // has an empty file name, so it only causes the folder to be created.
                    if (baseName != String.Empty)
                    {
                        Directory.CreateDirectory(strUnpackDir + baseName);
                    }

                    if (fileName != String.Empty)
                    {

                        // File.Create overwrites an existing file of the same name.
                        streamWriter = File.Create(strUnpackDir + tarEntry.Name);

                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = tis.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }

                        }
                        streamWriter.Close();
                    }

                }
                tis.Close();
                fs.Close();

                return true;
            }
            catch (Exception ex)
            {
                if (streamWriter != null) streamWriter.Close();
                if (fs != null) fs.Close();
                // Any exception closes the open streams and yields false; the exception itself is
                // not logged.
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Returns whether path resolves to baseDir or somewhere beneath it. Both paths are made
        /// absolute, which collapses . and .. segments, and both get a trailing separator so that
        /// C:\out2 does not count as inside C:\out. The prefix test ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string path)
        {
            string separator = Path.DirectorySeparatorChar.ToString();
            string root = Path.GetFullPath(baseDir);
            if (!root.EndsWith(separator)) root += separator;
            string full = Path.GetFullPath(path);
            if (!full.EndsWith(separator)) full += separator;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

    }
}
