// Stand-ins for UnityEngine.Texture, Texture2D, Sprite and Font: objects that hold the values set on them
// and draw nothing. Texture2D keeps its pixels so that code reading them back sees what was written;
// ReadPixels leaves them as they are, since nothing is rendered.
using System;

namespace UnityEngine
{
    public enum TextureFormat { RGB24 = 3, RGBA32 = 4, DXT1 = 10, DXT5 = 12 }

    public enum TextureWrapMode { Repeat, Clamp }

    public class Texture : Object
    {
        internal int m_Width, m_Height;

        public int width => m_Width;
        public int height => m_Height;
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
        private Color[] m_Pixels;

        internal Texture2D() : this(1, 1) { }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            m_Width = width;
            m_Height = height;
        }

        private Color[] Pixels => m_Pixels ?? (m_Pixels = new Color[m_Width * m_Height]);

        internal void Resize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = null;
        }

        public Color[] GetPixels(int miplevel) => (Color[])Pixels.Clone();

        public void SetPixels(Color[] colors) => Array.Copy(colors, Pixels, Math.Min(colors.Length, Pixels.Length));

        public Color32[] GetPixels32(int miplevel) => Array.ConvertAll(Pixels, c => (Color32)c);

        public void SetPixels32(int x, int y, int blockWidth, int blockHeight, Color32[] colors)
        {
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                {
                    int px = x + i, py = y + j;
                    if (px >= 0 && py >= 0 && px < m_Width && py < m_Height) Pixels[py * m_Width + px] = colors[j * blockWidth + i];
                }
        }

        /// <summary>Nothing is rendered, so there is nothing to read: the pixels stay as they are.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        public void Apply() { }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
    }

    public class Font : Object { }
}
