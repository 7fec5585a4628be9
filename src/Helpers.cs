/*
 * Clamps a float into the range [min, max]; if min exceeds max, the result is min.
 */
using System;

namespace Lornevia.FormsAndControls.SlimSceneGraph
{
    internal static class Helpers
    {
        public static float Clamp(float value, float min, float max)
        {
            return Math.Max(min, Math.Min(max, value));
        }
    }
}
