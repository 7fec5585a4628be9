/*
 * Vertex layouts for Direct3D 9. Each struct pairs its public fields with a matching VertexFormat
 * flag set and reports its byte size through Marshal.SizeOf. The fields follow the flag order of
 * position, normal, diffuse and texture, so field order must not change. Color fields are ints
 * holding a packed 32-bit diffuse value.
 */
using System.Windows;
using System.Runtime.InteropServices;
using SlimDX;
using SlimDX.Direct3D9;

namespace Lornevia.FormsAndControls.SlimSceneGraph
{
    /// <summary>
    /// Position only: 12 bytes.
    /// </summary>
    public struct Vertex
    {
        public Vector3 Position;

        public Vertex(Vector3 position)
        {
            Position = position;
        }

        /// <summary>
        /// Three floats of 4 bytes each give 12 bytes.
        /// </summary>
        public static int SizeInBytes { get { return Marshal.SizeOf(typeof(Vertex)); } }

        public static VertexFormat VertexFormat { get { return VertexFormat.Position; } }
    }
    /// <summary>
    /// Position and diffuse color: 12 + 4 = 16 bytes.
    /// </summary>
    public struct VertexColor
    {
        public Vector3 Position;
        /// <summary>
        /// Packed 32-bit diffuse value, matching VertexFormat.Diffuse.
        /// </summary>
        public int Color;

        public VertexColor(Vector3 position, int color)
        {
            Position = position;
            Color = color;
        }

        public static int SizeInBytes { get { return Marshal.SizeOf(typeof(VertexColor)); } }

        public static VertexFormat VertexFormat { get { return VertexFormat.Position | VertexFormat.Diffuse; } }
    }

    /// <summary>
    /// Position and normal: 12 + 12 = 24 bytes.
    /// </summary>
    public struct VertexNormal
    {
        public Vector3 Position;
        public Vector3 Normal;

        public VertexNormal(Vector3 position, Vector3 normal)
        {
            Position = position;
            Normal = normal;
        }

        public static int SizeInBytes { get { return Marshal.SizeOf(typeof(VertexNormal)); } }

        public static VertexFormat VertexFormat { get { return VertexFormat.Position | VertexFormat.Normal; } }
    }

    /// <summary>
    /// Position, normal, then diffuse, following the flag order: 12 + 12 + 4 = 28 bytes.
    /// </summary>
    public struct VertexNormalColor
    {
        public Vector3 Position;
        public Vector3 Normal;
        public int Color;

        public VertexNormalColor(Vector3 position, Vector3 normal, int color)
        {
            Position = position;
            Normal = normal;
            Color = color;
        }

        public static int SizeInBytes { get { return Marshal.SizeOf(typeof(VertexNormalColor)); } }

        public static VertexFormat VertexFormat { get { return VertexFormat.Position | VertexFormat.Normal | VertexFormat.Diffuse; } }
    }

    /// <summary>
    /// Position plus one 2D texture coordinate set: 12 + 8 = 20 bytes.
    /// </summary>
    public struct VertexTexture
    {
        public Vector3 Position;
        public Vector2 TextureCoordinate;

        public VertexTexture(Vector3 position, Vector2 textureCoordinate)
        {
            Position = position;
            TextureCoordinate = textureCoordinate;
        }

        public static int SizeInBytes { get { return Marshal.SizeOf(typeof(VertexTexture)); } }

        /// <summary>
        /// Texture1 declares one coordinate set, which by default has two floats, matching the
        /// Vector2 field.
        /// </summary>
        public static VertexFormat VertexFormat { get { return VertexFormat.Position | VertexFormat.Texture1; } }
    }
}
