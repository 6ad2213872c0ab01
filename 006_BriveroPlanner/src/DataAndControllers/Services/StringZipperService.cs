/*
 * Converts strings to GZip-compressed UTF-8 bytes and back. Zip and Unzip check their argument
 * with Require.NotNull and then hand it to private helpers that stream through MemoryStreams.
 */
using Brivero.Planner.HelperClasses;
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Brivero.Planner.DataAndControllers.Services
{
    public class StringZipperService
    {
        /// <summary>
        /// Zips the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>System.Byte[].</returns>
        public static byte[] Zip(string data)
        {
            Require.NotNull(data, nameof(data));
            return ZipString(data);
        }

        /// <summary>
        /// Unzips the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>System.String.</returns>
        public static string Unzip(byte[] data)
        {
            Require.NotNull(data, nameof(data));
            return UnzipString(data);
        }
       
        private static byte[] ZipString(string data)
        {
            var bytesToCompress = Encoding.UTF8.GetBytes(data);
            using (var inStream = new MemoryStream(bytesToCompress))
            using (var outStream = new MemoryStream())
            {
                // The GZipStream must be disposed before outStream.ToArray is read, because
                // disposal writes the final compressed block and the GZip trailer; reading earlier
                // would return truncated data.
                using (var zipStream = new GZipStream(outStream, CompressionMode.Compress))
                {
                    inStream.CopyTo(zipStream);
                }

                return outStream.ToArray();
            }
        }

        private static string UnzipString(byte[] data)
        {
            using (var inStream = new MemoryStream(data))
            using (var outStream = new MemoryStream())
            {
                using (var zipStream = new GZipStream(inStream, CompressionMode.Decompress))
                {
                    zipStream.CopyTo(outStream);
                }

                // Decoding as UTF-8 mirrors ZipString, so Unzip(Zip(s)) returns s. Input that is
                // not GZip data makes the decompressing stream throw InvalidDataException.
                return Encoding.UTF8.GetString(outStream.ToArray());
            }
        }        
    }
}
