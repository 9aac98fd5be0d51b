namespace LanroRen
{
    // The character being edited; "Edit Overrides" selects it.
    public class hkCharacter
    {
    }
}
