/*
 * Base for content that a Direct3D 9 device updates and draws, with Dispose(bool) releasing
 * subclass resources.
 */
using System;
using SlimDX.Direct3D9;

namespace Lornevia.FormsAndControls.SlimSceneGraph
{
    public abstract class Scene : IDisposable
    {
        public abstract void Update(Device device);
        public abstract void Draw(Device device);

        protected abstract void Dispose(bool disposing);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
