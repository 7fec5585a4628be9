/*
 * Checks each vertex layout against Direct3D 9: its byte size and the matching combination of
 * flexible vertex format flags.
 */
using SlimDX.Direct3D9;
using Xunit;

namespace Lornevia.FormsAndControls.SlimSceneGraph.Tests
{
    public class VertexTests
    {
        [Fact]
        public void LayoutsHaveDirect3DSizesAndFormats()
        {
            // Sizes add up from four-byte floats and colours: a position is 12 bytes, a diffuse
            // colour adds 4 (16), a normal adds 12 (24, or 28 with colour), and one texture
            // coordinate pair adds 8 (20).
            Assert.Equal(12, Vertex.SizeInBytes);
            Assert.Equal(16, VertexColor.SizeInBytes);
            Assert.Equal(24, VertexNormal.SizeInBytes);
            Assert.Equal(28, VertexNormalColor.SizeInBytes);
            Assert.Equal(20, VertexTexture.SizeInBytes);

            Assert.Equal(VertexFormat.Position, Vertex.VertexFormat);
            Assert.Equal(VertexFormat.Position | VertexFormat.Diffuse, VertexColor.VertexFormat);
            Assert.Equal(VertexFormat.Position | VertexFormat.Normal, VertexNormal.VertexFormat);
            Assert.Equal(VertexFormat.Position | VertexFormat.Normal | VertexFormat.Diffuse, VertexNormalColor.VertexFormat);
            Assert.Equal(VertexFormat.Position | VertexFormat.Texture1, VertexTexture.VertexFormat);
        }
    }
}
