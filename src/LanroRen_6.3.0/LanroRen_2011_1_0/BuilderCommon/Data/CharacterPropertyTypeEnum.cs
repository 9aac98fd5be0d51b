/*
 * The order of these members indexes the display names in hkCharacterPropertyValue, so both lists
 * must change together.
 */
namespace LanroRen
{
    public enum hkCharacterPropertyTypeEnum
    {
        HK_FLOAT,
        HK_BOOL,
        HK_INT8,
        HK_INT16,
        HK_INT32,
        HK_VECTOR4,
        HK_QUATERNION,
        HK_QSTRANSFORM,
        HK_QSTRANSFORM_RAGDOLL,
        HK_TRANSFORM,
        HK_MAJOR_LOD_THRESHOLD,
        HK_MINOR_LOD_THRESHOLD,
        HK_MOTION_ACTIVATION_THRESHOLD,
        HK_RAGDOLL_DEFAULT,
        HK_END_OF_LIST
    }
}
