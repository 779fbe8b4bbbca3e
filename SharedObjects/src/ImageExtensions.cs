using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Configuration;

namespace SharedObjects
{
    public static class ImageExtensions
    {
        /// <summary>
        /// Saves a scan frame as name_step.png into the folder, only when SaveImages is set.
        /// </summary>
        public static void SaveImage(this Image image, string folder, string name, int actualSteps, Information configuration)
        {
            if (!configuration.Places.SaveImages) return;
            image.Save(Path.Combine(folder, $"{name}_{actualSteps}.png"), ImageFormat.Png);
        }
    }
}
