/*
 * Checks that Scene's public Dispose runs the overridable Dispose(bool) exactly once, passing
 * true, by counting calls in a subclass whose Update and Draw do nothing.
 */
using SlimDX.Direct3D9;
using Xunit;

namespace Lornevia.FormsAndControls.SlimSceneGraph.Tests
{
    public class SceneTests
    {
        private class CountingScene : Scene
        {
            public int DisposeCalls;
            public bool LastDisposing;

            public override void Update(Device device)
            {
            }

            public override void Draw(Device device)
            {
            }

            /// <summary>
            /// Records every call and its argument without calling base, so the asserts see only
            /// the calls made by Scene itself.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                DisposeCalls++;
                LastDisposing = disposing;
            }
        }

        [Fact]
        public void DisposeCallsDisposeTrueOnce()
        {
            var scene = new CountingScene();

            scene.Dispose();

            Assert.Equal(1, scene.DisposeCalls);
            Assert.True(scene.LastDisposing);
        }
    }
}
