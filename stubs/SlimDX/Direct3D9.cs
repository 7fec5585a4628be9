// Stand-in for SlimDX.Direct3D9: a plain device and the enums that src/ uses, with Direct3D 9's values.
using System;

namespace SlimDX.Direct3D9
{
    /// <summary>
    /// Unlike SlimDX's, this Device wraps no native device.
    /// </summary>
    public class Device
    {
    }

    public enum DeviceType
    {
        Hardware = 1
    }

    public enum CreateFlags
    {
        None = 0
    }

    public enum Format
    {
        Unknown = 0
    }

    public enum MultisampleType
    {
        None = 0
    }

    [Flags]
    public enum VertexFormat
    {
        Position = 0x2,
        Normal = 0x10,
        Diffuse = 0x40,
        Texture1 = 0x100
    }
}
