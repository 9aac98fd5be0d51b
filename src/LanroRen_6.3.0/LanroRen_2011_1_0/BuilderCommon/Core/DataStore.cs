/*
 * Holds the current character and the selection as process-wide state; both start empty when the
 * type is first used.
 */
namespace LanroRen
{
    public static class hkDataStore
    {
        static hkDataStore()
        {
            CurrentCharacter = new hkNodeRef<hkCharacter>();
            Selection = new hkSelection();
        }

        public static hkNodeRef<hkCharacter> CurrentCharacter { get; set; }

        public static hkSelection Selection { get; private set; }
    }
}
