using System.Windows.Forms;


namespace LanroRen
{
    // The title bar of a scratch-pad panel.
    public class hkScratchPadBar : Label
    {
        /// <summary>
        /// Another name for the label's Text; setting either changes both.
        /// </summary>
        public string TitleString
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
