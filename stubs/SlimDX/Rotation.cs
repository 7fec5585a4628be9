// Stand-in for SlimDX: the quaternion and matrix that src/ calls, handed on to System.Numerics.
namespace SlimDX
{
    public struct Quaternion
    {
        internal System.Numerics.Quaternion Value;

        public static Quaternion Identity { get { return new Quaternion { Value = System.Numerics.Quaternion.Identity }; } }

        public static Quaternion RotationAxis(Vector3 axis, float angle)
        {
            axis.Normalize();
            return new Quaternion { Value = System.Numerics.Quaternion.CreateFromAxisAngle(new System.Numerics.Vector3(axis.X, axis.Y, axis.Z), angle) };
        }

        public static Quaternion operator *(Quaternion left, Quaternion right)
        {
            return new Quaternion { Value = System.Numerics.Quaternion.Concatenate(left.Value, right.Value) };
        }
    }

    public struct Matrix
    {
        internal System.Numerics.Matrix4x4 Value;

        public static Matrix Translation(Vector3 amount)
        {
            return Translation(amount.X, amount.Y, amount.Z);
        }

        public static Matrix Translation(float x, float y, float z)
        {
            return new Matrix { Value = System.Numerics.Matrix4x4.CreateTranslation(x, y, z) };
        }

        public static Matrix RotationQuaternion(Quaternion rotation)
        {
            return new Matrix { Value = System.Numerics.Matrix4x4.CreateFromQuaternion(rotation.Value) };
        }

        public static Matrix operator *(Matrix left, Matrix right)
        {
            return new Matrix { Value = left.Value * right.Value };
        }
    }
}
