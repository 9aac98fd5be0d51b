/*
 * Shows four floats as a row of labelled spinners. Init only stores the values, and Populate then
 * writes them into the spinners, so Init must come first. VecAsFloats reads the spinners
 * themselves, so it reflects a user's edits, which never reach the stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;


namespace LanroRen
{
    // Four labelled spinners; a user's change in any of them calls the value changed callback.
    public class hkVector4Editor : UserControl
    {
        private readonly hkSpinnerControl[] m_spinners = new hkSpinnerControl[4];
        /// <summary>
        /// Values from the last Init, read only by Populate; before any Init they are all zero.
        /// </summary>
        private float[] m_values = new float[4];
        private Callback m_valueChangedCallback;
        /// <summary>
        /// True while Populate writes the spinners. Their ValueChanged also fires on those writes,
        /// and this flag keeps them from calling the callback.
        /// </summary>
        private bool m_populating;

        public hkVector4Editor() : this("X", "Y", "Z", "W")
        {
        }

        /// <summary>
        /// names needs at least four entries. Each spinner takes its label's name, so it can be
        /// found by that name. Column i sits at x = i * 88, e.g. 264 for the fourth, which leaves 8
        /// pixels between the 80-wide spinners.
        /// </summary>
        protected hkVector4Editor(params string[] names)
        {
            for (int i = 0; i < 4; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(i * 88, 2);
                label.Text = names[i];
                m_spinners[i] = new hkSpinnerControl();
                m_spinners[i].Name = names[i];
                m_spinners[i].Location = new Point(i * 88, 18);
                m_spinners[i].Size = new Size(80, 20);
                m_spinners[i].ValueChanged += delegate
                {
                    if (!m_populating && m_valueChangedCallback != null)
                    {
                        m_valueChangedCallback();
                    }
                };
                Controls.Add(label);
                Controls.Add(m_spinners[i]);
            }
        }

        public float[] VecAsFloats
        {
            get { return Array.ConvertAll(m_spinners, spinner => (float)spinner.Value); }
        }

        public virtual void Init(float x, float y, float z, float w)
        {
            m_values = new float[] { x, y, z, w };
        }

        public void Populate()
        {
            m_populating = true;
            for (int i = 0; i < 4; i++)
            {
                m_spinners[i].Init((decimal)m_values[i], 5, 0, 1, -1.0E+28M, 1.0E+28M, 0.00001M);
            }
            m_populating = false;
        }

        public void SetValueChangedCallback(Callback callback)
        {
            m_valueChangedCallback = callback;
        }
    }
}
