using System.Windows.Forms;


namespace LanroRen
{
    public static class hkLayoutManager
    {
        // The control of that name in the open windows, or null.
        public static Control FindControl(string name)
        {
            foreach (Form form in Application.OpenForms)
            {
                // Searches every depth; the first open form with a match wins.
                Control[] found = form.Controls.Find(name, true);
                if (found.Length > 0)
                {
                    return found[0];
                }
            }
            return null;
        }
    }
}
