using System;

namespace EvreTix.Components
{
    public enum FsoMethod
    {
        File
    }

    public static class FileSystemObject
    {
        /// <summary>
        /// The file's whole text, or an empty string when there is no such file.
        /// </summary>
        public static string ReadFile(string file)
        {
            return System.IO.File.Exists(file) ? System.IO.File.ReadAllText(file) : "";
        }

        public static void Delete(string file, FsoMethod method)
        {
            System.IO.File.Delete(file);
        }
    }
}
