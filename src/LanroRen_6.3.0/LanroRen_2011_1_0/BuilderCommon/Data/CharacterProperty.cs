/*
 * Wraps one property value, created with the given type and that type's default data.
 */
namespace LanroRen
{
    public class hkCharacterProperty
    {
        public hkCharacterProperty(hkCharacterPropertyTypeEnum propType)
        {
            TheProp = new hkCharacterPropertyValue(propType);
        }

        public hkCharacterPropertyValue TheProp { get; private set; }
    }
}
