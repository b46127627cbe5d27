/*
 * Extracts each file entry of a zip archive into a target folder, skipping any entry whose
 * resolved path would land outside that folder, and returns either the number of files written or,
 * on any exception, the stack trace, both as strings. Each entry is read whole into memory and
 * written in one of two forms: its raw bytes, or bytes produced by PaHuSSSvvv.ssfsstreeuru and
 * PaHuSSSvvv.Dfq from those raw bytes. The second form is chosen when the entry's text contains
 * both "fair" and "b2", or when a file already on disk at that path contains "code_version". The
 * ZipInputStream is closed in the finally block whether extraction succeeds or fails.
 */
using System;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
namespace MimeTec.Dragon
{
    public class UnZipFloClass
    {
        /// <summary>
        /// Success and failure both come back as a string, for example "3" for an archive with
        /// three file entries and none skipped, so a caller has to inspect the text to tell a count
        /// from a stack trace.
        /// </summary>
        public static string unZipFile(string file, string path)
        {
            ZipInputStream zip = null;
            try
            {
                Log.WriteLog(@"UnZipFloClass", @"unZipFile", @"解压文件解族 File:" + file + ",path:" + path);
                zip = new ZipInputStream(File.OpenRead(file));
                ZipEntry entry;
                int count = 0;
                while ((entry = zip.GetNextEntry()) != null)
                {
                    // Directory entries are skipped, because the folders a file needs are created
                    // from that file's own path below.
                    if (entry.IsFile)
                    {
                        string filename = Path.Combine(path, entry.Name);
                        // Path.Combine returns entry.Name unchanged when it is rooted, and ".."
                        // segments can climb upward, so the combined path is checked only after
                        // both are fully resolved.
                        if (!IsInsideFolder(path, filename))
                        {
                            Log.WriteLog(@"UnZipFloClass", @"unZipFile", @"skip entry:" + entry.Name);
                            continue;
                        }
                        FileInfo fi = new FileInfo(filename);
                        // DirectoryInfo.Create builds the whole parent chain and does nothing if
                        // the folder already exists.
                        DirectoryInfo di = new DirectoryInfo(fi.Directory.FullName);
                        di.Create();
                        MemoryStream whole = new MemoryStream();
                        // ZipInputStream stops reading at the end of the current entry, so this
                        // copies only that entry's bytes.
                        zip.CopyTo(whole);
                        byte[] data = whole.ToArray();
                        // The decoded text is used only for the marker test; the bytes written
                        // come from data, not from text.
                        string text = System.Text.Encoding.Default.GetString(data);
                        if (text.Contains("fair") && text.Contains("b2"))
                        {
                            // The key is derived from the entry's own bytes with fixed arguments,
                            // and the result of Dfq replaces any existing file.
                            string key = PaHuSSSvvv.ssfsstreeuru(data, 277, 0x4ad8);
                            byte[] newData = PaHuSSSvvv.Dfq(data, key);
                            using (FileStream stream = File.Create(filename))
                            {
                                stream.Write(newData, 0, newData.Length);
                            }
                        }
                        else
                        {
                            if (!File.Exists(filename))
                            {   
                                using (FileStream stream = File.Create(filename))
                                {
                                    stream.Write(data, 0, data.Length);
                                }
                            }
                            else
                            {
                                // The existing file is read completely before FileMode.Create
                                // truncates it below, because the "code_version" test needs its
                                // old content.
                                FileStream fileStream = new System.IO.FileStream(filename, System.IO.FileMode.Open);
                                byte[] src = new byte[fileStream.Length];
                                fileStream.Read(src, 0, (int)fileStream.Length);
                                fileStream.Close();
                                String userInfo = new String(System.Text.Encoding.UTF8.GetChars(src));
                                using (FileStream stream = new FileStream(filename, FileMode.Create))
                                {
                                    // This choice depends on the old file on disk, not on the new
                                    // entry's content.
                                    if (userInfo.Contains("code_version"))
                                    {
                                        string key = PaHuSSSvvv.ssfsstreeuru(data, 277, 0x4ad8);
                                        byte[] newData = PaHuSSSvvv.Dfq(data, key);
                                        stream.Write(newData, 0, newData.Length);
                                    }
                                    else
                                    {
                                        stream.Write(data, 0, data.Length);
                                    }
                                }
                            }
                        }

                        count = count + 1;
                        // Each written file adds a 10 ms pause, so an archive of 100 files takes
                        // at least one second.
                        Thread.Sleep(10);
                    }
                }
                return (count.ToString());
            }
            catch (Exception ex)
            {
                Log.WriteLog(@"UnZipFloClass", @"unZipFile", ex.StackTrace);
                return (ex.StackTrace);
            }
            finally
            {
                if (zip != null)
                {
                    zip.Close();
                }
            }
        }

        /// <summary>
        /// For example, basePath "C:\out" gives root "C:\out\", and "C:\out\..\x.txt" resolves to
        /// "C:\x.txt", so it fails the test. The trailing separator stops "C:\out2\a" from matching
        /// "C:\out". An empty basePath means the current directory, and the comparison ignores
        /// case.
        /// </summary>
        private static bool IsInsideFolder(string basePath, string target)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(target);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
