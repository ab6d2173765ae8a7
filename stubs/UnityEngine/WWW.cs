// Stand-in for UnityEngine.WWW. Nothing is fetched from the network: a "file://" URL reads the file at
// once, any other URL ends with an error. The request is done as soon as it is made. An image is not
// decoded: LoadImageIntoTexture takes the width and height from the PNG or JPEG header of the bytes read.
using System;
using System.IO;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        private readonly byte[] m_Bytes;

        public WWW(string url)
        {
            if (!url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                Error = "The stand-in does not fetch " + url;
                return;
            }
            try { m_Bytes = File.ReadAllBytes(FilePath(url.Substring(7))); }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                Error = ex.Message;
            }
        }

        internal string Error { get; }

        public bool isDone => true;

        public override bool keepWaiting => false;

        // A new texture each time, of the image's size; 1x1 and blank when nothing was loaded.
        public Texture2D texture
        {
            get
            {
                Texture2D tex = new Texture2D(1, 1);
                LoadImageIntoTexture(tex);
                return tex;
            }
        }

        public void LoadImageIntoTexture(Texture2D tex)
        {
            if (m_Bytes != null && ImageSize(m_Bytes, out int width, out int height)) tex.Resize(width, height);
        }

        // "file:///C:/x" names C:/x, "file:////home/x" and "file:///home/x" name /home/x.
        private static string FilePath(string rest)
        {
            if (rest.Length >= 3 && rest[0] == '/' && rest[2] == ':') return rest.Substring(1);
            while (rest.StartsWith("//", StringComparison.Ordinal)) rest = rest.Substring(1);
            return rest;
        }

        private static bool ImageSize(byte[] b, out int width, out int height)
        {
            width = height = 0;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                width = BigEndian(b, 16) << 16 | BigEndian(b, 18);
                height = BigEndian(b, 20) << 16 | BigEndian(b, 22);
                return width > 0 && height > 0;
            }
            if (b.Length < 4 || b[0] != 0xFF || b[1] != 0xD8) return false;
            // JPEG: walk the segments to the start-of-frame marker, which holds height then width.
            int i = 2;
            while (i + 9 < b.Length && b[i] == 0xFF)
            {
                int marker = b[i + 1];
                if (marker == 0xFF) { i++; continue; }
                if (marker == 0x01 || (marker >= 0xD0 && marker <= 0xD8)) { i += 2; continue; }
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    height = BigEndian(b, i + 5);
                    width = BigEndian(b, i + 7);
                    return width > 0 && height > 0;
                }
                i += 2 + BigEndian(b, i + 2);
            }
            return false;
        }

        private static int BigEndian(byte[] b, int at) => b[at] << 8 | b[at + 1];
    }
}
