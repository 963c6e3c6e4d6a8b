/*
 * Static helpers for the file system: creating and removing files and folders, packing a folder
 * tree into a zip archive with SharpZipLib and unpacking one again, and two pairs of file
 * transforms, one that reverses byte order and one that runs DES through a CryptoStream. FileToZip
 * drives the recursive CreateZipFiles over one shared ZipOutputStream, and both unzip methods
 * check each entry's destination with IsInsideDir before writing it. No state is kept between
 * calls, and each method opens and closes its own streams. Errors in the zip and unzip paths are
 * shown in a Windows Forms message box; FileToZip then rethrows them and unZipFile swallows them.
 */
using System.Text;
using System;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using System.IO;


namespace BiddingApp.BLL
{
    public static class FileUtil
    {


        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="path"></param>
        public static void createFile(string path)
        {
            // An existing file is left untouched, so its content is not truncated. File.Create
            // returns an open stream, which must be closed at once or the file stays locked.
            if (!File.Exists(path))
            {
                File.Create(path).Close();
            }
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path"></param>
        public static void deleteFile(string path)
        {
            // A missing file is ignored, so calling this twice does no harm.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="path"></param>
        public static void createDir(string path)
        {
            // Unlike createFile, an existing folder is not kept: it is deleted with all its
            // content first, so the result is always an empty folder.
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);
        }
        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="path"></param>
        public static void deleteDir(string path)
        {
            // The recursive delete removes all content, and a missing folder is ignored.
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="toPath"></param>
        public static void FileToZip(string path, string toPath)
        {

            // A trailing separator is added so that the root path's last separator marks where
            // relative entry names start; "C:\data" becomes "C:\data\".
            if (path[path.Length - 1] != Path.DirectorySeparatorChar) path += Path.DirectorySeparatorChar;
            // File.Create replaces any existing archive at toPath.
            ZipOutputStream stream = new ZipOutputStream(File.Create(toPath));

            // SharpZipLib's deflate levels run from 0 (store only) to 9 (best compression), and 6
            // sits in the middle.
            stream.SetLevel(6);
            try
            {
                CreateZipFiles(path, stream, path);
            }
            catch (Exception ee)
            {
                // The error is shown to the user and then rethrown, so the caller still sees the
                // failure; the finally block still completes and closes the archive.
                MessageBox.Show(ee.ToString());
                throw;
            }
            finally
            {
                // Finish writes the zip central directory, which the archive needs before it can
                // be opened.
                stream.Finish();
                stream.Close();
            }
        }
        /// <summary>
        /// Walks sourceFilePath recursively and adds one entry per file, plus one entry per empty
        /// folder. staticFile stays the root folder path through every level of recursion, so each
        /// entry name is relative to that root.
        /// </summary>
        private static void CreateZipFiles(string sourceFilePath, ZipOutputStream zipStream, string staticFile)
        {
            Crc32 crc = new Crc32();
            string[] filesOrDirectories = Directory.GetFileSystemEntries(sourceFilePath);
            string tempFile = "";
            foreach (string file in filesOrDirectories)
            {
                FileStream fileStream = null;
                if (Directory.Exists(file))
                {
                    // Non-empty folders get no entry of their own; their path appears inside the
                    // names of the files under them.
                    if (Directory.GetFileSystemEntries(file).Length != 0)
                    {
                        CreateZipFiles(file, zipStream, staticFile);
                    }
                    else
                    {
                        // Because staticFile ends with a separator, its last separator index plus
                        // one equals its length, which cuts the root off. With root "C:\data\"
                        // (length 8) and folder "C:\data\sub\empty", the name becomes "sub\empty".
                        tempFile = file.Substring(staticFile.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        byte[] buffers = new byte[0];
                        // A trailing backslash marks the entry as a folder. Its size is 0, and its
                        // CRC is that of an empty buffer.
                        ZipEntry entry = new ZipEntry(tempFile + "\\");
                        entry.DateTime = System.DateTime.Now;
                        entry.Size = 0;
                        crc.Reset();
                        crc.Update(buffers);
                        entry.Crc = crc.Value;
                        zipStream.PutNextEntry(entry);
                        zipStream.Write(buffers, 0, buffers.Length);
                    }
                    // SetAttributes replaces the whole attribute set with Archive alone, so flags
                    // such as ReadOnly or Hidden are cleared on every item that gets zipped.
                    File.SetAttributes(file, System.IO.FileAttributes.Archive);
                }
                else
                {
                    // The whole file is read into memory before its entry is written, so memory
                    // use grows with the largest file.
                    fileStream = File.OpenRead(file);
                    File.SetAttributes(file, System.IO.FileAttributes.Archive);
                    byte[] buffers = new byte[fileStream.Length];
                    fileStream.Read(buffers, 0, buffers.Length);
                    // The root is stripped the same way as for empty folders: "C:\data\sub\a.txt"
                    // becomes the entry name "sub\a.txt".
                    tempFile = file.Substring(staticFile.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    ZipEntry entry = new ZipEntry(tempFile);
                    entry.DateTime = System.DateTime.Now;
                    entry.Size = fileStream.Length;
                    fileStream.Close();
                    crc.Reset();
                    crc.Update(buffers);
                    // Size and CRC are set on the entry before PutNextEntry writes its header.
                    entry.Crc = crc.Value;
                    zipStream.PutNextEntry(entry);
                    zipStream.Write(buffers, 0, buffers.Length);
                }
            }
        }
        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="toPath"></param>
        public static void ZipToFile(string path, string toPath)
        {
            // Unpacks every entry of the archive at path under toPath. toPath is joined to entry
            // names by plain concatenation, so it needs its trailing separator: with toPath
            // "C:\out\", the entry "docs/a.txt" is written to "C:\out\docs/a.txt".
            ZipInputStream s = new ZipInputStream(File.OpenRead(path));
            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                // GetDirectoryName of a path that ends in a separator drops only that separator.
                // "C:\out\" yields "C:\out", the folder every entry must stay inside.
                string directoryName = Path.GetDirectoryName(toPath);
                string fileName = Path.GetFileName(theEntry.Name);
                // Entries whose resolved path falls outside that folder, for example through ".."
                // segments, are skipped without notice.
                if (!IsInsideDir(directoryName, toPath + theEntry.Name))
                {
                    continue;
                }
                // Parent folders are created for every entry, so a folder entry (one with an empty
                // file name) produces its folder and nothing else.
                Directory.CreateDirectory(Path.GetDirectoryName(toPath + theEntry.Name));
                if (fileName != String.Empty)
                {
                    FileStream streamWriter = File.Create(toPath + theEntry.Name);
                    // Entry data is copied in 2048-byte chunks until Read returns 0, which marks
                    // the end of the current entry, not of the archive.
                    int size = 2048;
                    byte[] data = new byte[size];
                    while (true)
                    {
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
        }

        /// <summary>
        /// Both paths are resolved with GetFullPath, which collapses ".." and relative parts, and
        /// the target must start with the base plus a separator, compared ignoring case. The added
        /// separator keeps "C:\out2\x" from matching the base "C:\out", and a target equal to the
        /// base itself fails. A null or empty base means the current directory, and the target is
        /// then resolved relative to it.
        /// </summary>
        private static bool IsInsideDir(string baseDir, string target)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? Path.Combine(".", target) : target);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// This procedure takes an existing zip file and unzips it.
        /// </summary>
        /// <param name="TargetFile">目标文件全名</param>
        /// <param name="fileDir">一位目录,最后没有'\'</param>
        public static void unZipFile(string TargetFile, string fileDir)
        {
            // Unlike ZipToFile, fileDir takes no trailing separator. A backslash is inserted, and
            // the entry's forward slashes become backslashes, so fileDir "C:\out" and entry
            // "docs/a.txt" give "C:\out\docs\a.txt".
            try
            {

                // Trim drops surrounding whitespace from the archive path. The using block closes
                // the archive stream even when an entry fails.
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(TargetFile.Trim())))
                {
                    ZipEntry theEntry = null;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        string strDir = fileDir + "\\" + theEntry.Name.Replace('/', '\\');
                        if (!IsInsideDir(fileDir, strDir))
                        {
                            continue;
                        }
                        // Everything before the last backslash is the entry's folder:
                        // "C:\out\docs\a.txt" gives "C:\out\docs".
                        string directoryName = strDir.Substring(0, strDir.LastIndexOf('\\'));

                        if (!Directory.Exists(directoryName))
                        {
                            Directory.CreateDirectory(directoryName);//建立目录
                        }
                        // A folder entry such as "docs/" ends in a backslash, so strDir equals its
                        // folder plus '\\'. That folder was just created, and there is no data to
                        // write.
                        if (strDir.Equals(directoryName + '\\'))//如果是空目录，则判断是否在目标目录中存在如果不存在则创建
                        {
                            continue;
                        }
                        else//否则解压文件
                        {

                            // FileMode.Create truncates an existing file of the same name, so
                            // extracted files overwrite earlier content.
                            using (FileStream streamWriter = new FileStream(strDir, FileMode.Create, FileAccess.Write))
                            {
                                int size = 2048;
                                byte[] data = new byte[size];
                                // Each pass writes what the read returned and the loop stops after
                                // a read of 0, so the last pass writes zero bytes and leaves the
                                // file unchanged.
                                do
                                {
                                    try
                                    {
                                        size = s.Read(data, 0, data.Length);
                                        streamWriter.Write(data, 0, size);
                                    }
                                    catch (Exception ex2)
                                    {
                                        throw;
                                    }
                                } while (size > 0);
                            }
                        }
                    }
                }
            }
            catch (Exception eee)
            {

                // Errors are shown in a message box and not rethrown. The caller returns normally
                // and cannot tell a partial extraction from a complete one.
                MessageBox.Show(eee.ToString());
            }
        }
        #region ======简易加密算法=======

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="path"></param>
        /// <param name="toPath"></param>
        public static void EncryptFile(string path, string toPath)
        {
            // Reverses the byte order of the whole file into toPath: 01 02 03 04 05 becomes 05 04
            // 03 02 01, and the middle byte of an odd length stays put. A null, empty or missing
            // path writes nothing and raises no error.
            if (!string.IsNullOrEmpty(path))
            {
                if (File.Exists(path))
                {
                    FileStream fsr = new FileStream(path, FileMode.Open);
                    byte[] data = new byte[fsr.Length];
                    //读取原文件所有数据，将其保存在字节数组中
                    fsr.Read(data, 0, (int)fsr.Length);
                    fsr.Close();
                    fsr.Dispose();
                    //原字节数组颠倒
                    for (int i = 0; i < data.Length / 2; i++)
                    {
                        byte temp = data[i];
                        data[i] = data[data.Length - 1 - i];
                        data[data.Length - 1 - i] = temp;
                    }
                    // FileMode.Create replaces any existing file at toPath.
                    FileStream fsw = new FileStream(toPath, FileMode.Create);
                    //颠倒字节数组写入另一个文件（新文件）
                    fsw.Write(data, 0, data.Length);
                    fsw.Close();
                    fsw.Dispose();
                }
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="path"></param>
        /// <param name="toPath"></param>
        public static void DecipherFile(string path, string toPath)
        {
            // Runs the same steps as EncryptFile. Reversal is its own inverse, so applying this to
            // EncryptFile's output gives back the original bytes.
            if (!string.IsNullOrEmpty(path))
            {
                if (File.Exists(path))
                {
                    FileStream fsr = new FileStream(path, FileMode.Open);
                    byte[] data = new byte[fsr.Length];
                    //读取原文件所有数据，将其保存在字节数组中
                    fsr.Read(data, 0, (int)fsr.Length);
                    fsr.Close();
                    fsr.Dispose();
                    //原字节数组颠倒
                    for (int i = 0; i < data.Length / 2; i++)
                    {
                        byte temp = data[i];
                        data[i] = data[data.Length - 1 - i];
                        data[data.Length - 1 - i] = temp;
                    }
                    FileStream fsw = new FileStream(toPath, FileMode.Create);
                    //颠倒字节数组写入另一个文件（新文件）
                    fsw.Write(data, 0, data.Length);
                    fsw.Close();
                    fsw.Dispose();
                }
            }
        }

        #endregion


        #region =======DES加密算法=======

        /// <summary>
        /// DES文件加密
        /// </summary>
        /// <param name="m_InFilePath"></param>
        /// <param name="m_OutFilePath"></param>
        /// <param name="strEncrKey"></param>
        /// <returns></returns>
        public static void DesEncryptFile(string m_InFilePath, string m_OutFilePath, string strEncrKey)
        {
            // Encrypts the input file with DES into m_OutFilePath, streaming it through a
            // CryptoStream in reads of up to 100 bytes.
            FileStream fs = null;
            FileStream ofs = null;
            try
            {
                byte[] m_Key = null;
                // DesDecryptFile uses the same IV bytes, and both IV and key must match for
                // decryption to return the input.
                byte[] m_IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
                // The key is the UTF-8 bytes of the first 8 characters. strEncrKey therefore needs
                // at least 8 characters, and those must encode to exactly the 8 bytes DES requires
                // (one byte each, as ASCII does); characters after the eighth are ignored.
                m_Key = Encoding.UTF8.GetBytes(strEncrKey.Substring(0, 8));
                fs = new FileStream(m_InFilePath, FileMode.Open, FileAccess.Read);
                // OpenOrCreate followed by SetLength(0) empties an existing output file, so no old
                // bytes remain after the new content.
                ofs = new FileStream(m_OutFilePath, FileMode.OpenOrCreate, FileAccess.Write);
                ofs.SetLength(0);
                byte[] bs = new byte[100];
                long lPosition = 0;
                long checkTPosition = fs.Length;
                int iRead;
                //实例化DES加密类
                System.Security.Cryptography.DES des = new System.Security.Cryptography.DESCryptoServiceProvider();
                //写入方式实例化加密文件
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(ofs,
                                           des.CreateEncryptor(m_Key, m_IV), System.Security.Cryptography.CryptoStreamMode.Write);

                // Reading continues until the bytes read add up to the input length taken before
                // the loop.
                while (lPosition < checkTPosition)
                {
                    //从原文件读入100个字节
                    iRead = fs.Read(bs, 0, bs.Length);
                    //写入新文件(加密后得)
                    cStream.Write(bs, 0, iRead);
                    //位置递增
                    lPosition = lPosition + iRead;
                }
                //写入剩余字节
                cStream.Close();
                // The cStream.Close above writes the final padded block and also closes ofs, so
                // this call and the ones in finally do nothing further on success.
                ofs.Close();
                fs.Close();
            }
            finally
            {
                // On an exception these close the file streams. The CryptoStream itself is not
                // closed here, so no final block is written.
                if (ofs != null) ofs.Close();
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// DES文件解密
        /// </summary>
        /// <param name="m_InFilePath"></param>
        /// <param name="m_OutFilePath"></param>
        /// <param name="sDecrKey"></param>
        /// <returns></returns>
        public static void DesDecryptFile(string m_InFilePath, string m_OutFilePath, string sDecrKey)
        {
            FileStream fs = null;
            FileStream ofs = null;
            try
            {
                byte[] m_Key = null;
                byte[] m_IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
                // The key must be built exactly as in DesEncryptFile, from the first 8 characters
                // of sDecrKey as UTF-8.
                m_Key = Encoding.UTF8.GetBytes(sDecrKey.Substring(0, 8));
                fs = new FileStream(m_InFilePath, FileMode.Open, FileAccess.Read);
                ofs = new FileStream(m_OutFilePath, FileMode.OpenOrCreate, FileAccess.Write);
                ofs.SetLength(0);
                byte[] bs = new byte[100];
                long lPosition = 0;
                long checkTPosition = fs.Length;
                int iRead;
                //实例化DES解密类
                System.Security.Cryptography.DES des = new System.Security.Cryptography.DESCryptoServiceProvider();
                //写入方式打开解密文件
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(ofs,
                                            des.CreateDecryptor(m_Key, m_IV), System.Security.Cryptography.CryptoStreamMode.Write);

                // Ciphertext is fed in pieces of up to 100 bytes. The decryptor holds back the
                // last block until the CryptoStream is closed, and the padding is removed at that
                // point.
                while (lPosition < checkTPosition)
                {
                    iRead = fs.Read(bs, 0, bs.Length);
                    cStream.Write(bs, 0, iRead);
                    lPosition = lPosition + iRead;
                }
                cStream.Close();
                ofs.Close();
                fs.Close();
            }
            finally
            {
                if (ofs != null) ofs.Close();
                if (fs != null) fs.Close();
            }
        }

        #endregion



    }
}
