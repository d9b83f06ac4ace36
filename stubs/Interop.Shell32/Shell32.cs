// Stand-in for the Shell32 COM library (Windows shell), which Mono has not: Shell.NameSpace -> Folder.ParseName ->
// FolderItem.GetLink -> ShellLinkObject.Path, reading the target path out of a .lnk file (MS-SHLLINK format).
using System;
using System.IO;
using System.Text;

namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object dir);
    }

    public class ShellClass : Shell
    {
        public Folder NameSpace(object dir)
        {
            // A special-folder number, which Windows maps to a shell folder, gives null here, as
            // only existing directory paths are found.
            string path = Convert.ToString(dir);
            return Directory.Exists(path) ? new Folder(path) : null;
        }
    }

    public class Folder
    {
        private readonly string _path;
        internal Folder(string path) { _path = path; }

        public FolderItem ParseName(string name)
        {
            string file = Path.Combine(_path, name);
            return File.Exists(file) ? new FolderItem(file) : null;
        }
    }

    public class FolderItem
    {
        private readonly string _file;
        internal FolderItem(string file) { _file = file; }

        public object GetLink { get { return new ShellLinkObject(_file); } }
    }

    public class ShellLinkObject
    {
        private readonly string _file;
        internal ShellLinkObject(string file) { _file = file; }

        /// <summary>The link's target: LinkInfo's local base path (plus common path suffix).</summary>
        public string Path
        {
            get
            {
                byte[] b = File.ReadAllBytes(_file);
                if (b.Length < 0x4C || BitConverter.ToInt32(b, 0) != 0x4C) return string.Empty;
                int flags = BitConverter.ToInt32(b, 0x14);
                int pos = 0x4C;
                if ((flags & 0x1) != 0) pos += 2 + BitConverter.ToUInt16(b, pos);   // HasLinkTargetIDList
                // A link without LinkInfo gives an empty string here, though Windows can still
                // resolve it.
                if ((flags & 0x2) == 0) return string.Empty;                       // no HasLinkInfo
                int info = pos;
                int basePath = BitConverter.ToInt32(b, info + 16);
                int suffix = BitConverter.ToInt32(b, info + 24);
                return ReadAnsi(b, info + basePath) + ReadAnsi(b, info + suffix);
            }
        }

        private static string ReadAnsi(byte[] b, int start)
        {
            int end = start;
            while (end < b.Length && b[end] != 0) end++;
            return Encoding.Default.GetString(b, start, end - start);
        }
    }
}
