/*
 * Keeps a property's type and its data as doubles, with typed accessors that convert on each read
 * and write; a quaternion starts as the identity and every other type at zero.
 */
using System;


namespace LanroRen
{
    public class hkCharacterPropertyValue
    {
        /// <summary>
        /// Indexed by the enum's integer value, so it needs one name per member in the enum's
        /// order; e.g. HK_QSTRANSFORM_RAGDOLL, value 8, reads "QsTransform (Ragdoll)".
        /// </summary>
        static readonly string[] m_typeStrings =
        {
            "Float", "Bool", "Int8", "Int16", "Int32", "Vector4", "Quaternion", "QsTransform",
            "QsTransform (Ragdoll)", "Transform", "Major LOD Threshold", "Minor LOD Threshold",
            "Motion Activation Threshold", "Ragdoll Default", "End of List"
        };

        // A scalar is kept in m_data[0]; a vector4 or a quaternion in all four (x, y, z, w).
        private double[] m_data = new double[4];

        public hkCharacterPropertyValue(hkCharacterPropertyTypeEnum propType)
        {
            PropType = propType;
            if (propType == hkCharacterPropertyTypeEnum.HK_QUATERNION)
            {
                m_data[3] = 1;
            }
        }

        public hkCharacterPropertyTypeEnum PropType { get; private set; }

        public static string GetTypeString(hkCharacterPropertyTypeEnum propType)
        {
            return m_typeStrings[(int)propType];
        }

        public float GetFloat() { return (float)m_data[0]; }
        public void SetFloat(float value) { m_data[0] = value; }
        /// <summary>
        /// Any non-zero value reads as true, e.g. 0.5.
        /// </summary>
        public bool GetBool() { return m_data[0] != 0; }
        public void SetBool(bool value) { m_data[0] = value ? 1 : 0; }
        /// <summary>
        /// The integer getters truncate toward zero, so a stored 3.9, as SetFloat could leave,
        /// reads as 3.
        /// </summary>
        public sbyte GetInt8() { return (sbyte)m_data[0]; }
        public void SetInt8(sbyte value) { m_data[0] = value; }
        public short GetInt16() { return (short)m_data[0]; }
        public void SetInt16(short value) { m_data[0] = value; }
        public int GetInt32() { return (int)m_data[0]; }
        public void SetInt32(int value) { m_data[0] = value; }
        public float[] GetVector4() { return Array.ConvertAll(m_data, d => (float)d); }
        /// <summary>
        /// Replaces the array with a converted copy, so later changes to the caller's array don't
        /// reach this value.
        /// </summary>
        public void SetVector4(float[] value) { m_data = Array.ConvertAll(value, f => (double)f); }
        public float[] GetQuaternion() { return GetVector4(); }
        public void SetQuaternion(float[] value) { SetVector4(value); }
    }
}
