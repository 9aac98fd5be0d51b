using System;


namespace LanroRen
{
    // Shows a quaternion as a rotation axis and an angle in degrees.
    public class hkQuaternionEditor : hkVector4Editor
    {
        public hkQuaternionEditor() : base("X", "Y", "Z", "Angle")
        {
        }

        // The unit quaternion (x, y, z, w) of the axis and angle shown; the identity for a zero axis.
        public float[] QuatAsFloats
        {
            get
            {
                float[] v = VecAsFloats;
                double length = Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
                if (length == 0)
                {
                    return new float[] { 0, 0, 0, 1 };
                }
                // Half the angle in radians: degrees * PI / 360, so 90 gives PI/4.
                double half = v[3] * Math.PI / 360;
                // Dividing by the length normalises the axis: axis (2, 0, 0) at 90 degrees gives x
                // = sin(PI/4) ≈ 0.7071.
                double s = Math.Sin(half) / length;
                return new float[] { (float)(v[0] * s), (float)(v[1] * s), (float)(v[2] * s), (float)Math.Cos(half) };
            }
        }

        public override void Init(float x, float y, float z, float w)
        {
            // The clamp keeps Acos defined when rounding puts w just outside [-1, 1]; w = 0.7071
            // gives PI/4, shown as 90.
            double half = Math.Acos(Math.Max(-1, Math.Min(1, w)));
            double s = Math.Sin(half);
            // A near-zero rotation has no definite axis, so it is shown as the X axis at 0
            // degrees.
            if (s < 1e-6)
            {
                base.Init(1, 0, 0, 0);
                return;
            }
            base.Init((float)(x / s), (float)(y / s), (float)(z / s), (float)(half * 360 / Math.PI));
        }
    }
}
