using System.IO;

namespace SharedObjects
{
    public static class FileHelper
    {
        public static void CreatePathIfNotExisting(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Deletes the files directly in the folder; sub folders stay.
        /// </summary>
        public static void DeleteAllFilesInFolder(string path)
        {
            foreach (var file in Directory.GetFiles(path))
                File.Delete(file);
        }
    }
}
