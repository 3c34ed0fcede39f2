using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
namespace PicTransform
{
	/// <summary>
	/// Writes a picture in a format that Image.Save has no encoder for: an icon through Icon,
	/// any other format only where an encoder for it is installed, else it throws.
	/// </summary>
	public class PictureFile
	{
        /// <summary>
        /// The icon branch runs first because Image.Save has no icon encoder, so an icon is written
        /// through Icon instead.
        /// </summary>
        public static void Save(Bitmap picture, string fileName, ImageFormat format)
        {
            if (format.Equals(ImageFormat.Icon))
            {
                using (FileStream stream = File.Create(fileName))
                    Icon.FromHandle(picture.GetHicon()).Save(stream);
                return;
            }
            // Other formats are matched by GUID against the installed encoders; a format such as
            // EMF with no encoder reaches the throw and writes no file.
            foreach (ImageCodecInfo encoder in ImageCodecInfo.GetImageEncoders())
                if (encoder.FormatID == format.Guid)
                {
                    picture.Save(fileName, encoder, null);
                    return;
                }
            throw new NotSupportedException("No encoder for " + format);
        }
	}
}
