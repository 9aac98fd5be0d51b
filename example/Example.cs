using System;
using System.Windows.Forms;


namespace LanroRen
{
    // Opens the character property editor on one property, of the type named by the first argument.
    public static class hkExample
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Without an argument the property is a float.
            hkCharacterPropertyTypeEnum propType = hkCharacterPropertyTypeEnum.HK_FLOAT;
            if (args.Length > 0)
            {
                // Takes an enum member name, matched case-sensitively; an unknown name throws
                // ArgumentException.
                propType = (hkCharacterPropertyTypeEnum)Enum.Parse(typeof(hkCharacterPropertyTypeEnum), args[0]);
            }
            Application.Run(Open(new hkCharacterProperty(propType)));
        }

        // Makes a new character the current one, builds the window and selects the property in it.
        public static Form Open(hkCharacterProperty property)
        {
            // Each call replaces the current character with a new, empty one.
            hkDataStore.CurrentCharacter = new hkNodeRef<hkCharacter>(new hkCharacter());

            hkCharacterPropertyEditor editor = new hkCharacterPropertyEditor();
            editor.Dock = DockStyle.Fill;
            TabPage editorPage = new TabPage("Character Property");
            editorPage.Controls.Add(editor);
            TabControl scratchPad = new TabControl();
            // The name by which the tab control can be found, as the tests do.
            scratchPad.Name = "Scratch Pad";
            scratchPad.Dock = DockStyle.Fill;
            scratchPad.TabPages.Add(editorPage);
            scratchPad.TabPages.Add(new TabPage("Overrides"));
            Form form = new Form();
            form.Text = "LanroRen Character Property Editor";
            form.ClientSize = new System.Drawing.Size(840, 380);
            form.Controls.Add(scratchPad);

            // The trailing null makes the arguments an array; SelectFromScratch then drops it.
            hkDataStore.Selection.SelectFromScratch(property, null);
            // Sent after the selection is set, so each listener registered so far takes the new
            // selection.
            hkMessagePump.Send(null, "SelectionChange", null, null, null);
            return form;
        }
    }
}
