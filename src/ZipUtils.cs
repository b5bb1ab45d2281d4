/*
 * Builds and reads zip archives with SharpZipLib. CreateZipFile walks a folder recursively through
 * CompressFolderImp and stores each file under its path relative to that folder. loadFilefromZip
 * reads one entry fully into memory, and loadTxtFilefromZip decodes that entry as UTF-8.
 * ExtractZipFile writes every file entry under a target folder. The readers find the archive
 * through GetZipFileStream, log any failure with Debug.LogError instead of throwing, and close the
 * archive and its stream in finally.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

public class ZipUtils
{
    public ZipUtils()
    {
    }

    public static void CreateZipFile(string folderName, string outPathname, string password = "", int compressLevel = 3)
    {
        // Any earlier archive at the output path is replaced rather than appended to.
        if (File.Exists(outPathname))
        {
            File.Delete(outPathname);
        }
        folderName = folderName.Replace("\\", "/");
        FileStream fileStream = File.Create(outPathname);
        ZipOutputStream zipOutputStream = new ZipOutputStream(fileStream);
        zipOutputStream.SetLevel(compressLevel);
        if (!string.IsNullOrEmpty(password))
        {
            zipOutputStream.Password = password;
        }
        // Length of the root prefix to cut from each file path: for "Assets/Data" it is 12, so
        // "Assets/Data/a/b.txt" becomes the entry "a/b.txt"; a trailing slash is already counted
        // in the length.
        int folderOffset = folderName.Length + (folderName.EndsWith("/") ? 0 : 1);
        try
        {
            CompressFolderImp(folderName, zipOutputStream, folderOffset);
        }
        catch
        {
            // A failed file leaves its entry unfinished, so only the file is closed and the error
            // goes on to the caller.
            fileStream.Close();
            throw;
        }
        // Making the zip stream the owner lets this Close also close fileStream.
        zipOutputStream.IsStreamOwner = true;
        zipOutputStream.Close();
    }

    private static void CompressFolderImp(string path, ZipOutputStream zipStream, int folderOffset)
    {
        string[] files = Directory.GetFiles(path);
        for (int i = 0; i < files.Length; i++)
        {
            string file = files[i];
            // Skips macOS folder metadata files at every depth.
            if (!file.Contains(".DS_Store"))
            {
                FileInfo fileInfo = new FileInfo(file);
                string name = file.Substring(folderOffset);
                // CleanName turns the relative path into zip form, with forward slashes and no
                // drive prefix.
                name = ZipEntry.CleanName(name);
                ZipEntry zipEntry = new ZipEntry(name);
                zipEntry.DateTime = fileInfo.LastWriteTime;
                // Flags the entry name as UTF-8 so non-ASCII paths keep their characters.
                zipEntry.IsUnicodeText = true;
                zipEntry.Size = fileInfo.Length;
                zipStream.PutNextEntry(zipEntry);
                using (FileStream source = File.OpenRead(file))
                {
                    StreamUtils.Copy(source, zipStream, _buffer);
                }
                zipStream.CloseEntry();
            }
        }
        // A folder's own files are written before its subfolders, so entries come out depth-first.
        string[] directories = Directory.GetDirectories(path);
        for (int i = 0; i < directories.Length; i++)
        {
            string directory = directories[i];
            CompressFolderImp(directory, zipStream, folderOffset);
        }
    }

    public static string loadTxtFilefromZip(string zipFileName, string fileName, string pass = "")
    {
        byte[] bytes = loadFilefromZip(zipFileName, fileName, pass);
        return Encoding.UTF8.GetString(bytes);
    }

    public static byte[] loadFilefromZip(string zipFileName, string fileName, string pass = "")
    {
        ZipFile zipFile = null;
        try
        {
            System.IO.Stream baseStream = GetZipFileStream(zipFileName);
            zipFile = new ZipFile(baseStream);
            if (!string.IsNullOrEmpty(pass))
            {
                zipFile.Password = pass;
            }
            // fileName must match the entry name stored in the archive, including its forward
            // slashes.
            ZipEntry entry = zipFile.GetEntry(fileName);
            if (entry == null)
            {
                // The throw is caught below, so callers see only a null result and a log line.
                throw new Exception(string.Format("can't find file in zip: {0}", fileName));
            }
            System.IO.Stream inputStream = zipFile.GetInputStream(entry);
            byte[] bytes = new byte[entry.Size];
            inputStream.Read(bytes, 0, bytes.Length);
            return bytes;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.ToString());
        }
        finally
        {
            if (zipFile != null)
            {
                zipFile.IsStreamOwner = true;
                zipFile.Close();
            }
        }
        // Reached only after a caught failure.
        return null;
    }

    public static void ExtractZipFile(string zipFileName, string outFolder, string password = "")
    {
        ZipFile zipFile = null;
        try
        {
            System.IO.Stream baseStream = GetZipFileStream(zipFileName);
            zipFile = new ZipFile(baseStream);
            if (!string.IsNullOrEmpty(password))
            {
                zipFile.Password = password;
            }
            // Full root path with a trailing separator, so a sibling folder such as "out2" cannot
            // pass the prefix check for "out".
            string rootPath = Path.GetFullPath(string.IsNullOrEmpty(outFolder) ? "." : outFolder);
            if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                rootPath += Path.DirectorySeparatorChar;
            }
            foreach (ZipEntry item in zipFile)
            {
                if (item.IsFile)
                {
                    string name = item.Name;
                    string path = Path.Combine(outFolder, name);
                    // An entry whose resolved path leaves the root, such as "../x.txt", is logged
                    // and skipped.
                    if (!Path.GetFullPath(path).StartsWith(rootPath, StringComparison.Ordinal))
                    {
                        Debug.LogError(string.Format("zip entry outside of target folder: {0}", name));
                        continue;
                    }
                    System.IO.Stream inputStream = zipFile.GetInputStream(item);
                    string directoryName = Path.GetDirectoryName(path);
                    // Empty for a bare file name with no folder part, where there is nothing to
                    // create.
                    if (directoryName.Length > 0)
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                    using (FileStream destination = File.Create(path))
                    {
                        StreamUtils.Copy(inputStream, destination, _buffer);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.ToString());
        }
        finally
        {
            if (zipFile != null)
            {
                zipFile.IsStreamOwner = true;
                zipFile.Close();
            }
        }
    }

    /// <summary>
    /// Tries the name as given first, then relative to Application.persistentDataPath; both readers
    /// catch and log the exception thrown when neither exists.
    /// </summary>
    private static System.IO.Stream GetZipFileStream(string zipFileName)
    {
        if (File.Exists(zipFileName))
        {
            return File.OpenRead(zipFileName);
        }
        string path = Application.persistentDataPath + "/" + zipFileName;
        if (File.Exists(path))
        {
            return File.OpenRead(path);
        }
        throw new Exception("zip file not found:" + zipFileName);
    }

    /// <summary>
    /// One static buffer shared by every copy in this class.
    /// </summary>
    private static readonly byte[] _buffer = new byte[4096];
}
