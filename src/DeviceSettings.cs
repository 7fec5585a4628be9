/*
 * Holds the options for a Direct3D 9 device: device type, creation flags, render-target and depth
 * formats, alpha and multisampling. The constructor selects a hardware device with no flags,
 * Unknown formats and no multisampling.
 */
using SlimDX.Direct3D9;

namespace Lornevia.FormsAndControls.SlimSceneGraph
{
    public class DeviceSettings
    {
        public DeviceSettings()
        {
            DeviceType = DeviceType.Hardware;
            CreateFlags = CreateFlags.None;
            RenderTargetFormat = Format.Unknown;
            DepthStencilFormat = Format.Unknown;
            MultisampleQuality = 0;
            MultisampleType = MultisampleType.None;
        }

        public DeviceType DeviceType { get; set; }
        public CreateFlags CreateFlags { get; set; }
        public Format RenderTargetFormat { get; set; }
        public Format DepthStencilFormat { get; set; }
        /// <summary>
        /// Not set by the constructor, so it starts false.
        /// </summary>
        public bool Alpha { get; set; }
        public MultisampleType MultisampleType { get; set; }
        public int MultisampleQuality { get; set; }
    }
}
