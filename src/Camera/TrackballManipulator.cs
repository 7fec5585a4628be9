/*
 * Turns mouse drags on a WPF element into a trackball view matrix that orbits a center point in
 * any direction, with the wheel changing the viewing distance directly. Setting EventSource
 * attaches five handlers. A mouse down maps the cursor onto a unit sphere and stores a copy of the
 * current rotation. Each later move rotates from the down point to the current point and applies
 * the result to that copy, until mouse up or leave ends the drag. Transform builds the matrix from
 * the current state on every read.
 */
using System;
using System.Windows;
using System.Windows.Input;
using SlimDX;

namespace Lornevia.FormsAndControls.SlimSceneGraph.Camera
{
    /// <summary>
    /// Represents a manipulator for orbiting around a single point (like Microsoft Flight Simulator's F8 mode, or Google Earth).
    /// </summary>
    public class TrackballManipulator
    {
        private FrameworkElement _eventSource;
        /// <summary>
        /// Sphere point taken at mouse down; null means no drag is active, so moves are ignored.
        /// </summary>
        private Vector3? _mouseDown = null;

        /// <summary>
        /// Rotation when the drag began; deltas are applied to this copy, so the result depends
        /// only on the start and current points, not the path between them.
        /// </summary>
        private Quaternion _initialRotation = Quaternion.Identity;
        private Quaternion _finalRotation = Quaternion.Identity;

        private Vector3 _center = Vector3.Zero;

        /// <summary>
        /// Offset along +z after rotation; only the setter and the wheel change it.
        /// </summary>
        private float _distance = 250;

        public TrackballManipulator()
        {
        }

        /// <summary>
        /// Detaches the same five handlers the EventSource setter attaches.
        /// </summary>
        ~TrackballManipulator()
        {
            if (_eventSource != null)
            {
                _eventSource.MouseDown -= OnMouseDown;
                _eventSource.MouseUp -= OnMouseUp;
                _eventSource.MouseMove -= OnMouseMove;
                _eventSource.MouseLeave -= OnMouseLeave;
                _eventSource.MouseWheel -= OnMouseWheel;
            }
        }

        public float Distance
        {
            get { return _distance; }
            set { _distance = value; }
        }

        public Vector3 Center
        {
            get { return _center; }
            set { _center = value; }
        }

        public Matrix Transform
        {
            get
            {
                // In SlimDX row-vector order the center moves to the origin, the rotation is
                // applied, and the result is pushed _distance along +z.
                return
                    Matrix.Translation(-_center) * Matrix.RotationQuaternion(_finalRotation) * Matrix.Translation(0, 0, _distance);
            }
        }

        public FrameworkElement EventSource
        {
            get { return _eventSource; }
            set
            {
                // Handlers are removed from the old element first, so it no longer drives this
                // camera once replaced.
                if (_eventSource != null)
                {
                    _eventSource.MouseDown -= OnMouseDown;
                    _eventSource.MouseUp -= OnMouseUp;
                    _eventSource.MouseMove -= OnMouseMove;
                    _eventSource.MouseLeave -= OnMouseLeave;
                    _eventSource.MouseWheel -= OnMouseWheel;
                }

                _eventSource = value;

                _eventSource.MouseDown += OnMouseDown;
                _eventSource.MouseUp += OnMouseUp;
                _eventSource.MouseMove += OnMouseMove;
                _eventSource.MouseLeave += OnMouseLeave;
                _eventSource.MouseWheel += OnMouseWheel;
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            Point position = e.GetPosition(EventSource);
            Point normalized = NormalizePosition(position, EventSource.ActualWidth, EventSource.ActualHeight);

            _mouseDown = PointOnSphere(normalized);
            // Later moves apply their delta to this copy, not to _finalRotation, so repeated moves
            // do not compound.
            _initialRotation = _finalRotation;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown != null)
            {
                Point position = e.GetPosition(EventSource);
                Point normalized = NormalizePosition(position, EventSource.ActualWidth, EventSource.ActualHeight);
                Vector3 next = PointOnSphere(normalized);

                Quaternion delta = DeltaRotation(_mouseDown.Value, next);
                _finalRotation = _initialRotation * delta;
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            _mouseDown = null;
        }

        private void OnMouseLeave(object sender, MouseEventArgs e)
        {
            _mouseDown = null;
        }



        private void OnMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Delta is added to the distance with no clamp; a notch of 120 changes it by 36.
            _distance += 0.3f * e.Delta;
        }

        /// <summary>
        /// Width 400, height 300 and point (300, 75) give x = 2 * 0.75 - 1 = 0.5 and y = 1 - 2 *
        /// 0.25 = 0.5.
        /// </summary>
        protected virtual Point NormalizePosition(Point point, double width, double height)
        {
            //Map the point from the range [0,width], [0,height] to [-1,+1], [-1,+1]

            double x = point.X / width;
            x = 2.0 * x - 1.0;

            double y = point.Y / height;
            y = 1.0 - 2.0 * y;

            return new Point(x, y);
        }

        /// <summary>
        /// Lifts the point onto the unit sphere facing -z: (0.5, 0.5) gives z = -sqrt(0.5), about
        /// -0.707; outside the unit circle z becomes 0 and Normalize moves the point onto the rim.
        /// </summary>
        private Vector3 PointOnSphere(Point point)
        {
            float x = (float)point.X;
            float y = (float)point.Y;

            float z = 1 - x * x - y * y;

            z = z > 0 ? (float)Math.Sqrt(z) : 0;

            var vector = new Vector3(x, y, -z);
            vector.Normalize();

            return vector;
        }

        private Quaternion DeltaRotation(Vector3 v1, Vector3 v2)
        {
            v1.Normalize();
            v2.Normalize();

            Vector3 axis = -Vector3.Cross(v1, v2);
            // The clamp keeps rounding past ±1 from making Acos return NaN; the negated axis and
            // negated angle give the rotation used by OnMouseMove.
            float angle = (float)Math.Acos(Helpers.Clamp(Vector3.Dot(v1, v2), -1, 1));

            return Quaternion.RotationAxis(axis, -angle);
        }
    }
}
