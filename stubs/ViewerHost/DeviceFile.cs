// Stand-in for the host viewer program and its microscope: the file access of the viewer program.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;

namespace ViewerHost
{
    /// <summary>
    /// Opens the files the viewer writes and reads, and reports failures as the exceptions that the
    /// server maps: a file that cannot be written, or one that is not there.
    /// </summary>
    internal static class DeviceFile
    {
        public static void Write(string fileName, Action<Stream> write)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new InvalidParameterException();
            }
            try
            {
                using (var stream = File.Create(fileName))
                {
                    write(stream);
                }
            }
            catch (IOException)
            {
                throw new FileCannotWriteException();
            }
            catch (UnauthorizedAccessException)
            {
                throw new FileCannotWriteException();
            }
        }

        public static Stream Read(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("No such file.", fileName);
            }
            return File.OpenRead(fileName);
        }

        /// <summary>
        /// Writes an image in the format its file name extension names; PNG for any other extension.
        /// </summary>
        public static void WriteImage(string fileName, Image image)
        {
            var format = ImageFormat.Png;
            switch ((Path.GetExtension(fileName ?? string.Empty) ?? string.Empty).ToLowerInvariant())
            {
                case ".bmp":
                    format = ImageFormat.Bmp;
                    break;
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                case ".tif":
                case ".tiff":
                    format = ImageFormat.Tiff;
                    break;
            }
            Write(fileName, stream => image.Save(stream, format));
        }
    }
}
