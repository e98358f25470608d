using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// The file's lines; with skipBlankLines, lines that hold only white space are left out.
        /// </summary>
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> Lines = new List<string>(File.ReadAllLines(path));
            if (skipBlankLines)
            {
                Lines.RemoveAll(string.IsNullOrWhiteSpace);
            }
            return Lines;
        }
    }
}
