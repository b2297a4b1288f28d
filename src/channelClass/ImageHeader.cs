/*
 * Gets a PNG's pixel width and height by reading just its first 24 bytes. The 8-byte signature is
 * compared first, and then the IHDR width and height are decoded as big-endian integers.
 */
using System;
using System.Drawing;
using System.IO;

namespace channelClass {
    public static class ImageHeader {
        private static readonly byte[] pngSignature = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };

        /// <summary>
        /// Reads the width and height from a PNG file's IHDR header without loading the image.
        /// </summary>
        public static Size GetDimensions(string path) {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read)) {
                // signature (8), IHDR length (4), "IHDR" (4), width (4), height (4)
                byte[] header = new byte[24];
                // A file shorter than 24 bytes, an empty one included, is rejected the same way as
                // a wrong signature.
                if (stream.Read(header, 0, header.Length) < header.Length)
                    throw new ArgumentException("not a PNG file", nameof(path));
                for (var i = 0; i < pngSignature.Length; i++) {
                    if (header[i] != pngSignature[i])
                        throw new ArgumentException("not a PNG file", nameof(path));
                }
                return new Size(ReadBigEndian(header, 16), ReadBigEndian(header, 20));
            }
        }

        private static int ReadBigEndian(byte[] data, int offset) {
            // Example: the bytes 00 00 05 00 give 5 << 8 = 1280.
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }
    }
}
