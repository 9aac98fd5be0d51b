/*
 * Shows the type and default value of the selected character property and lets the user edit that
 * value with a control chosen by the property's type. The constructor hands Populate and
 * PopulateOnSelectionChange to the base Init as callbacks. Populate hides every value editor,
 * shows the one matching the type and fills it, with m_initializing raised so the controls' change
 * events are ignored. Each change handler fetches the property again, converts the control's value
 * to the stored type and writes it between BeginGroup and EndGroup undo calls. The button selects
 * the current character and then searches the "Scratch Pad" control tree for a tab named
 * "Overrides" to bring to the front.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;


namespace LanroRen
{
    public class hkCharacterPropertyEditor : hkScratchPadBase
    {
        /// <summary>
        /// The `as` cast yields null whenever the node at index 0 is not an hkCharacterProperty,
        /// which is why Populate and every change handler test the result before use.
        /// </summary>
        protected hkCharacterProperty GetCharProp()
        {
            return m_nodeRef.QuickDeref(0) as hkCharacterProperty;
        }

        hkScratchPadBar scratchPadBar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private CustomControls.hkLabel typeTextBox;
        private System.Windows.Forms.CheckBox boolCheckBox;
        private System.Windows.Forms.Label notEditableLabel;
        private CustomControls.hkSpinnerControl floatSpinner;
        private hkQuaternionEditor quaternionEditor;
        private hkVector4Editor vector4Editor;
        private System.Windows.Forms.Button editBehaviorButton;

        private System.ComponentModel.IContainer components = null;

        public hkCharacterPropertyEditor()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because scratchPadBar is only created there
            // and would otherwise be passed as null.
            Init(typeof(hkCharacterProperty), scratchPadBar, new Callback(PopulateOnSelectionChange), new Callback(Populate));
        }

        /// <summary>
        /// Does nothing when the new selection is not a character property, so the controls keep
        /// showing whatever they held before.
        /// </summary>
        public void PopulateOnSelectionChange()
        {
            if (GetCharProp() == null)
            {
                return;
            }

            Populate();
        }

        protected void Populate()
        {
            if (GetCharProp() == null)
            {
                return;
            }

            // Raised so that setting Checked, calling floatSpinner.Init or initialising the vector
            // and quaternion editors cannot write back into the property or open undo groups
            // through the change handlers.
            m_initializing = true;
            {
                hkCharacterProperty sp = GetCharProp();

                // The checkbox, spinner, label and both editors sit at almost the same spot (x 110
                // to 116, y 95 to 99), so all are hidden first and only the one for this type is
                // shown again.
                notEditableLabel.Visible = false;
                boolCheckBox.Visible = false;
                floatSpinner.Visible = false;
                vector4Editor.Visible = false;
                quaternionEditor.Visible = false;

                typeTextBox.Text = hkCharacterPropertyValue.GetTypeString(sp.TheProp.PropType);

                switch (sp.TheProp.PropType)
                {
                    case hkCharacterPropertyTypeEnum.HK_FLOAT:
                        {
                            // Goes through FloatToDecimal because a float outside decimal's range
                            // cannot be cast to decimal directly. The ±1.0E+28 passed here both
                            // lie inside decimal's range of about ±7.9E+28.
                            decimal value = FloatToDecimal(sp.TheProp.GetFloat());
                            floatSpinner.Init(value, 5, 0, 1, -1.0E+28M, 1.0E+28M, 0.00001M);
                            floatSpinner.Visible = true;
                            floatSpinner.Update();
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_BOOL:
                        {
                            bool value = sp.TheProp.GetBool();
                            boolCheckBox.Checked = value;
                            boolCheckBox.Visible = true;
                            boolCheckBox.Update();
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_INT8:
                        {
                            decimal value = FloatToDecimal(sp.TheProp.GetInt8());
                            // Integer types reuse the float spinner with 0 decimal places and
                            // their own type's limits as arguments, e.g. -128 and 127 for INT8.
                            // The sbyte value widens to float implicitly before conversion.
                            floatSpinner.Init(value, 0, 0, 100, sbyte.MinValue, sbyte.MaxValue, 0.1M);
                            floatSpinner.Visible = true;
                            floatSpinner.Update();
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_INT16:
                        {
                            decimal value = FloatToDecimal(sp.TheProp.GetInt16());
                            floatSpinner.Init(value, 0, 0, 100, short.MinValue, short.MaxValue, 0.1M);
                            floatSpinner.Visible = true;
                            floatSpinner.Update();
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_INT32:
                        {
                            decimal value = FloatToDecimal(sp.TheProp.GetInt32());
                            floatSpinner.Init(value, 0, 0, 100, int.MinValue, int.MaxValue, 0.1M);
                            floatSpinner.Visible = true;
                            floatSpinner.Update();
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_VECTOR4:
                        {
                            // Reads value[0] to value[3], so GetVector4 must return at least four
                            // elements. The change callback is hooked only after Init and
                            // Populate, and m_initializing is still raised at that point.
                            float[] value = sp.TheProp.GetVector4();
                            vector4Editor.Init(value[0], value[1], value[2], value[3]);
                            vector4Editor.Populate();
                            vector4Editor.SetValueChangedCallback(vector4Editor_Changed);
                            vector4Editor.Visible = true;
                            vector4Editor.Update();
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_QUATERNION:
                        {
                            float[] value = sp.TheProp.GetQuaternion();
                            quaternionEditor.Init(value[0], value[1], value[2], value[3]);
                            quaternionEditor.Populate();
                            quaternionEditor.SetValueChangedCallback(quaternionEditor_Changed);
                            quaternionEditor.Visible = true;
                            quaternionEditor.Update();
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_QSTRANSFORM:
                    case hkCharacterPropertyTypeEnum.HK_QSTRANSFORM_RAGDOLL:
                    case hkCharacterPropertyTypeEnum.HK_TRANSFORM:
                    case hkCharacterPropertyTypeEnum.HK_MAJOR_LOD_THRESHOLD:
                    case hkCharacterPropertyTypeEnum.HK_MINOR_LOD_THRESHOLD:
                    case hkCharacterPropertyTypeEnum.HK_MOTION_ACTIVATION_THRESHOLD:
                    case hkCharacterPropertyTypeEnum.HK_RAGDOLL_DEFAULT:
                    case hkCharacterPropertyTypeEnum.HK_END_OF_LIST:
                        {
                            // These types get no value editor. Only their type string and this
                            // label are shown.
                            notEditableLabel.Visible = true;
                            notEditableLabel.Update();
                            break;
                        }

                    default:
                        {
                            // Any enum value not listed above ends in ArgumentOutOfRangeException.
                            throw new ArgumentOutOfRangeException();
                        }
                }
            }
            m_initializing = false;
        }

        /// <summary>
        /// A single handler serves the float type and all three integer types, so the property's
        /// current type picks the conversion back from the spinner's decimal Value.
        /// </summary>
        private void floatSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (m_initializing)
            {
                return;
            }

            hkCharacterProperty sp = GetCharProp();
            if (sp == null)
            {
                return;
            }

            // The setter call sits between BeginGroup and EndGroup, both given the same name
            // string, so the edit is recorded as one named undo group.
            hkUndoSystem.BeginGroup("Change Character Property Value");
            {
                switch (sp.TheProp.PropType)
                {
                    case hkCharacterPropertyTypeEnum.HK_FLOAT:
                        {
                            float value = DecimalToFloat(floatSpinner.Value);
                            sp.TheProp.SetFloat(value);
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_INT8:
                        {
                            sbyte value = DecimalToInt8(floatSpinner.Value);
                            sp.TheProp.SetInt8(value);
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_INT16:
                        {
                            short value = DecimalToInt16(floatSpinner.Value);
                            sp.TheProp.SetInt16(value);
                            break;
                        }

                    case hkCharacterPropertyTypeEnum.HK_INT32:
                        {
                            int value = DecimalToInt32(floatSpinner.Value);
                            sp.TheProp.SetInt32(value);
                            break;
                        }

                    // None of these types show the spinner, so a spinner event while one of them
                    // is selected ends in an exception.
                    case hkCharacterPropertyTypeEnum.HK_BOOL:
                    case hkCharacterPropertyTypeEnum.HK_VECTOR4:
                    case hkCharacterPropertyTypeEnum.HK_QUATERNION:
                    case hkCharacterPropertyTypeEnum.HK_QSTRANSFORM:
                    case hkCharacterPropertyTypeEnum.HK_QSTRANSFORM_RAGDOLL:
                    case hkCharacterPropertyTypeEnum.HK_TRANSFORM:
                    case hkCharacterPropertyTypeEnum.HK_MAJOR_LOD_THRESHOLD:
                    case hkCharacterPropertyTypeEnum.HK_MINOR_LOD_THRESHOLD:
                    case hkCharacterPropertyTypeEnum.HK_MOTION_ACTIVATION_THRESHOLD:
                    case hkCharacterPropertyTypeEnum.HK_RAGDOLL_DEFAULT:
                    case hkCharacterPropertyTypeEnum.HK_END_OF_LIST:
                    default:
                        {
                            throw new ArgumentOutOfRangeException();
                        }
                }
            }
            hkUndoSystem.EndGroup("Change Character Property Value");
        }

        private void boolCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (m_initializing)
            {
                return;
            }

            hkCharacterProperty sp = GetCharProp();
            if (sp == null)
            {
                return;
            }

            hkUndoSystem.BeginGroup("Change Character Property Value");
            {
                // The checkbox state is written straight through, because no conversion is needed
                // for a bool.
                sp.TheProp.SetBool(boolCheckBox.Checked);
            }
            hkUndoSystem.EndGroup("Change Character Property Value");
        }

        private void vector4Editor_Changed()
        {
            if (m_initializing)
            {
                return;
            }

            hkCharacterProperty sp = GetCharProp();
            if (sp == null)
            {
                return;
            }

            hkUndoSystem.BeginGroup("Change Character Property Value");
            {
                // All four components are written together from the editor, not only the one that
                // changed.
                sp.TheProp.SetVector4(vector4Editor.VecAsFloats);
            }
            hkUndoSystem.EndGroup("Change Character Property Value");
        }

        private void quaternionEditor_Changed()
        {
            if (m_initializing)
            {
                return;
            }

            hkCharacterProperty sp = GetCharProp();
            if (sp == null)
            {
                return;
            }

            hkUndoSystem.BeginGroup("Change Character Property Value");
            {
                sp.TheProp.SetQuaternion(quaternionEditor.QuatAsFloats);
            }
            hkUndoSystem.EndGroup("Change Character Property Value");
        }

        /// <summary>
        /// Values below or above decimal's limits are clamped to decimal.MinValue or
        /// decimal.MaxValue before the cast is tried. Any value the cast still rejects is caught
        /// and becomes ±0.00000000001 according to its sign, with NaN taking the negative branch
        /// because NaN &gt; 0 is false.
        /// </summary>
        static decimal FloatToDecimal(float f)
        {
            if (f < (float)decimal.MinValue)
            {
                return decimal.MinValue;
            }

            if (f > (float)decimal.MaxValue)
            {
                return decimal.MaxValue;
            }

            try
            {
                return (decimal)f;
            }
            catch
            {
                if (f > 0)
                    return 0.00000000001M;
                else
                    return -0.00000000001M;
            }
        }

        /// <summary>
        /// A spinner value at decimal's exact limit maps to float.MinValue or float.MaxValue rather
        /// than to ±7.9E+28. If the cast throws, the sign of d again picks ±0.00000000001f.
        /// </summary>
        static float DecimalToFloat(decimal d)
        {
            if (d == decimal.MinValue)
            {
                return float.MinValue;
            }

            if (d == decimal.MaxValue)
            {
                return float.MaxValue;
            }

            try
            {
                return (float)d;
            }
            catch
            {
                if (d > 0)
                    return 0.00000000001f;
                else
                    return -0.00000000001f;
            }
        }

        /// <summary>
        /// The explicit decimal-to-sbyte cast drops the fraction toward zero and throws
        /// OverflowException when out of range, which the catch turns into 0. For example, 3.7
        /// gives 3, -3.7 gives -3 and 200 gives 0.
        /// </summary>
        static sbyte DecimalToInt8(decimal d)
        {
            try
            {
                return (sbyte)d;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same truncation as DecimalToInt8, with overflow beyond -32768 to 32767 also returning 0.
        /// </summary>
        static short DecimalToInt16(decimal d)
        {
            try
            {
                return (short)d;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same truncation, with anything outside int's range returning 0.
        /// </summary>
        static int DecimalToInt32(decimal d)
        {
            try
            {
                return (int)d;
            }
            catch
            {
                return 0;
            }
        }

        private void editBehaviorButton_Click(object sender, EventArgs e)
        {
            // When there is no current character nothing happens: the selection is left alone and
            // no tab changes.
            hkCharacter character = hkDataStore.CurrentCharacter.QuickDeref(0);
            if (character != null)
            {
                hkUndoSystem.BeginGroup("Go to Character Overrides");
                {
                    // The selection change and the "SelectionChange" message sit inside one undo
                    // group so other listeners refresh to the character. The tab switch below
                    // happens outside that group.
                    hkDataStore.Selection.SelectFromScratch(character, null);
                    hkMessagePump.Send(null, "SelectionChange", null, null, null);
                }
                hkUndoSystem.EndGroup("Go to Character Overrides");

                // If no "Scratch Pad" control is found, the character is still selected but no tab
                // is switched.
                Control scratchPadControl = hkLayoutManager.FindControl("Scratch Pad");
                if (scratchPadControl != null)
                {
                    FindAndSelectNestedTab(scratchPadControl, "Overrides");
                }
            }
        }

        /// <summary>
        /// Searches depth-first, checking each control before its children. The first TabPage whose
        /// Text equals tabName exactly (case-sensitive) and whose parent is a TabControl is
        /// selected, and true stops the search. A matching page without a TabControl parent is
        /// skipped but its children are still searched.
        /// </summary>
        private bool FindAndSelectNestedTab(Control ctl, string tabName)
        {
            if (ctl == null)
            {
                return false;
            }

            if (ctl is TabPage)
            {
                TabPage tabPage = ctl as TabPage;
                if (tabPage.Text == tabName)
                {
                    TabControl tabControl = tabPage.Parent as TabControl;
                    if (tabControl != null)
                    {
                        tabControl.SelectedTab = tabPage;
                        return true;
                    }
                }
            }

            foreach (Control c in ctl.Controls)
            {
                if (FindAndSelectNestedTab(c, tabName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, not from a finaliser.
        /// Child controls are left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, loads the button image from the resource file and wires the event
        /// handlers used above. The overlapping positions of the value editors rely on Populate
        /// showing one at a time. BeginInit and EndInit bracket the spinner's property setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hkCharacterPropertyEditor));
            this.scratchPadBar = new LanroRen.hkScratchPadBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.typeTextBox = new CustomControls.hkLabel();
            this.boolCheckBox = new System.Windows.Forms.CheckBox();
            this.notEditableLabel = new System.Windows.Forms.Label();
            this.floatSpinner = new CustomControls.hkSpinnerControl();
            this.quaternionEditor = new LanroRen.hkQuaternionEditor();
            this.vector4Editor = new LanroRen.hkVector4Editor();
            this.editBehaviorButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.floatSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // scratchPadBar
            // 
            this.scratchPadBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.scratchPadBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.scratchPadBar.Location = new System.Drawing.Point(0, 0);
            this.scratchPadBar.Name = "scratchPadBar";
            this.scratchPadBar.Size = new System.Drawing.Size(822, 45);
            this.scratchPadBar.TabIndex = 1;
            this.scratchPadBar.TitleString = "Character Property Editor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Type:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Default Value:";
            // 
            // typeTextBox
            // 
            this.typeTextBox.AllowDrop = true;
            this.typeTextBox.AutoEllipsis = true;
            this.typeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.typeTextBox.BorderColor = System.Drawing.Color.DarkGray;
            this.typeTextBox.Location = new System.Drawing.Point(116, 62);
            this.typeTextBox.Name = "typeTextBox";
            this.typeTextBox.Padding = new System.Windows.Forms.Padding(2);
            this.typeTextBox.Size = new System.Drawing.Size(233, 20);
            this.typeTextBox.TabIndex = 311;
            this.typeTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // boolCheckBox
            // 
            this.boolCheckBox.AutoSize = true;
            this.boolCheckBox.Location = new System.Drawing.Point(116, 99);
            this.boolCheckBox.Name = "boolCheckBox";
            this.boolCheckBox.Size = new System.Drawing.Size(15, 14);
            this.boolCheckBox.TabIndex = 312;
            this.boolCheckBox.UseVisualStyleBackColor = true;
            this.boolCheckBox.CheckedChanged += new System.EventHandler(this.boolCheckBox_CheckedChanged);
            // 
            // notEditableLabel
            // 
            this.notEditableLabel.AutoSize = true;
            this.notEditableLabel.Location = new System.Drawing.Point(116, 99);
            this.notEditableLabel.Name = "notEditableLabel";
            this.notEditableLabel.Size = new System.Drawing.Size(65, 13);
            this.notEditableLabel.TabIndex = 313;
            this.notEditableLabel.Text = "Not Editable";
            // 
            // floatSpinner
            // 
            this.floatSpinner.CurrentMax = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatSpinner.CurrentMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.floatSpinner.DecimalPlaces = 5;
            this.floatSpinner.DefaultMax = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatSpinner.DefaultMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.floatSpinner.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.floatSpinner.Location = new System.Drawing.Point(116, 97);
            this.floatSpinner.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatSpinner.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.floatSpinner.Name = "floatSpinner";
            this.floatSpinner.Sensitivity = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.floatSpinner.SensitivityIsRelativeToRange = true;
            this.floatSpinner.ShowGraph = true;
            this.floatSpinner.Size = new System.Drawing.Size(62, 20);
            this.floatSpinner.Slop = 3;
            this.floatSpinner.TabIndex = 315;
            this.floatSpinner.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.floatSpinner.ValueMultiplier = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.floatSpinner.ValueChanged += new System.EventHandler(this.floatSpinner_ValueChanged);
            // 
            // quaternionEditor
            // 
            this.quaternionEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.quaternionEditor.Location = new System.Drawing.Point(110, 95);
            this.quaternionEditor.Name = "quaternionEditor";
            this.quaternionEditor.Size = new System.Drawing.Size(435, 217);
            this.quaternionEditor.TabIndex = 316;
            // 
            // vector4Editor
            // 
            this.vector4Editor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.vector4Editor.Location = new System.Drawing.Point(110, 97);
            this.vector4Editor.Name = "vector4Editor";
            this.vector4Editor.Size = new System.Drawing.Size(359, 49);
            this.vector4Editor.TabIndex = 317;
            // 
            // editBehaviorButton
            // 
            this.editBehaviorButton.FlatAppearance.BorderSize = 0;
            this.editBehaviorButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.editBehaviorButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.editBehaviorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editBehaviorButton.Image = ((System.Drawing.Image)(resources.GetObject("editBehaviorButton.Image")));
            this.editBehaviorButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editBehaviorButton.Location = new System.Drawing.Point(401, 58);
            this.editBehaviorButton.Name = "editBehaviorButton";
            this.editBehaviorButton.Size = new System.Drawing.Size(117, 29);
            this.editBehaviorButton.TabIndex = 318;
            this.editBehaviorButton.Text = "Edit Overrides";
            this.editBehaviorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.editBehaviorButton.UseVisualStyleBackColor = true;
            this.editBehaviorButton.Click += new System.EventHandler(this.editBehaviorButton_Click);
            // 
            // hkCharacterPropertyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Controls.Add(this.editBehaviorButton);
            this.Controls.Add(this.boolCheckBox);
            this.Controls.Add(this.notEditableLabel);
            this.Controls.Add(this.floatSpinner);
            this.Controls.Add(this.typeTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.scratchPadBar);
            this.Controls.Add(this.vector4Editor);
            this.Controls.Add(this.quaternionEditor);
            this.Name = "hkCharacterPropertyEditor";
            this.Size = new System.Drawing.Size(822, 342);
            ((System.ComponentModel.ISupportInitialize)(this.floatSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
