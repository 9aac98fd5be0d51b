/*
 * Tests the character property editor through its window. Each test opens the form with
 * hkExample.Open, finds controls by name, changes them and checks the property value, the
 * selection and the undo history. EditAsOneUndoStep checks that an edit adds exactly one finished
 * undo group with the expected name.
 */
using System;
using System.Windows.Forms;
using CustomControls;
using LanroRen;
using Xunit;


// The panel, joined as the example joins it. The data store and the message pump are static: these tests run one at a time.
public class CharacterPropertyEditorTests
{
    /// <summary>
    /// Showing the form creates its handle and adds it to Application.OpenForms; each test disposes
    /// of the form with using.
    /// </summary>
    static Form Show(hkCharacterProperty property)
    {
        Form form = hkExample.Open(property);
        form.Show();
        return form;
    }

    static T Find<T>(Control root, string name) where T : Control
    {
        // Searches all descendants and takes the first match. A missing name throws
        // IndexOutOfRangeException and a wrong type throws InvalidCastException, either of which
        // fails the test.
        return (T)root.Controls.Find(name, true)[0];
    }

    static void EditAsOneUndoStep(Action edit)
    {
        // Counts the history before the edit, so the check holds whatever earlier tests left in
        // the static history.
        int steps = hkUndoSystem.History.Count;
        edit();
        Assert.Equal(steps + 1, hkUndoSystem.History.Count);
        // Index steps is one past the old last entry, so it is the group this edit added.
        Assert.Equal("Change Character Property Value", hkUndoSystem.History[steps]);
    }

    [Fact]
    public void FloatPropertyShowsItsTypeAndValueAndTakesAnEdit()
    {
        hkCharacterProperty property = new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_FLOAT);
        property.TheProp.SetFloat(0.25f);
        using (Form form = Show(property))
        {
            hkSpinnerControl spinner = Find<hkSpinnerControl>(form, "floatSpinner");
            Assert.Equal("Float", Find<hkLabel>(form, "typeTextBox").Text);
            Assert.Equal(0.25M, spinner.Value);
            Assert.Equal(5, spinner.DecimalPlaces);
            // Setting Value raises ValueChanged as a user's edit would, and that edit is expected
            // to write the property inside one undo group.
            EditAsOneUndoStep(() => spinner.Value = 1.5M);
            Assert.Equal(1.5f, property.TheProp.GetFloat());
        }
    }

    [Fact]
    public void FloatBeyondTheDecimalRangeShowsTheSpinnersBound()
    {
        hkCharacterProperty property = new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_FLOAT);
        property.TheProp.SetFloat(-1e30f);
        using (Form form = Show(property))
        {
            // -1e30 lies beyond the ±1e28 bounds the spinner is given, so the shown value is
            // expected to be clamped to -1e28.
            Assert.Equal(-1.0E+28M, Find<hkSpinnerControl>(form, "floatSpinner").Value);
        }
    }

    [Fact]
    public void IntegerPropertyIsEditedWithinItsTypesRange()
    {
        hkCharacterProperty property = new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_INT8);
        property.TheProp.SetInt8(-5);
        using (Form form = Show(property))
        {
            hkSpinnerControl spinner = Find<hkSpinnerControl>(form, "floatSpinner");
            Assert.Equal(-5M, spinner.Value);
            // The bounds are expected to follow sbyte, from -128 to 127.
            Assert.Equal(sbyte.MinValue, spinner.Minimum);
            Assert.Equal(sbyte.MaxValue, spinner.Maximum);
            // 100 fits in an sbyte, so GetInt8 is expected to read it back unchanged.
            EditAsOneUndoStep(() => spinner.Value = 100M);
            Assert.Equal(100, property.TheProp.GetInt8());
        }
    }

    [Fact]
    public void BoolPropertyTakesTheCheckBox()
    {
        hkCharacterProperty property = new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_BOOL);
        property.TheProp.SetBool(true);
        using (Form form = Show(property))
        {
            CheckBox checkBox = Find<CheckBox>(form, "boolCheckBox");
            Assert.True(checkBox.Checked);
            // Unchecking should store 0, which GetBool reads as false.
            EditAsOneUndoStep(() => checkBox.Checked = false);
            Assert.False(property.TheProp.GetBool());
        }
    }

    [Fact]
    public void Vector4PropertyIsEditedInItsEditor()
    {
        hkCharacterProperty property = new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_VECTOR4);
        property.TheProp.SetVector4(new float[] { 1, 2, 3, 4 });
        using (Form form = Show(property))
        {
            hkVector4Editor editor = Find<hkVector4Editor>(form, "vector4Editor");
            // Spinners take their labels' names, so the Z field holds the third component, 3.
            Assert.Equal(3M, Find<hkSpinnerControl>(editor, "Z").Value);
            EditAsOneUndoStep(() => Find<hkSpinnerControl>(editor, "Z").Value = 7M);
            // Only the edited component changes; the others keep 1, 2 and 4.
            Assert.Equal(new float[] { 1, 2, 7, 4 }, property.TheProp.GetVector4());
        }
    }

    [Fact]
    public void QuaternionPropertyIsEditedAsAxisAndAngle()
    {
        hkCharacterProperty property = new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_QUATERNION);
        // 0.7071068 is sin and cos of 45 degrees. hkQuaternionEditor.Init gives half =
        // acos(0.7071068) ≈ π/4 and s ≈ 0.7071, so the axis is (1, 0, 0) and the angle 90.
        property.TheProp.SetQuaternion(new float[] { 0.7071068f, 0, 0, 0.7071068f });
        using (Form form = Show(property))
        {
            hkQuaternionEditor editor = Find<hkQuaternionEditor>(form, "quaternionEditor");
            Assert.Equal(1, (double)Find<hkSpinnerControl>(editor, "X").Value, 4);
            Assert.Equal(90, (double)Find<hkSpinnerControl>(editor, "Angle").Value, 3);

            EditAsOneUndoStep(() => Find<hkSpinnerControl>(editor, "Z").Value = 1M);
            // After Z = 1 the axis is (1, 0, 1). Setting X = 0 leaves (0, 0, 1) at 90 degrees, so
            // QuatAsFloats gives sin 45° ≈ 0.7071 on Z and cos 45° ≈ 0.7071 for w.
            EditAsOneUndoStep(() => Find<hkSpinnerControl>(editor, "X").Value = 0M);
            float[] quaternion = property.TheProp.GetQuaternion();
            Assert.Equal(new double[] { 0, 0, 0.7071, 0.7071 }, Array.ConvertAll(quaternion, f => Math.Round(f, 4)));

            // A zero axis gives the identity.
            EditAsOneUndoStep(() => Find<hkSpinnerControl>(editor, "Z").Value = 0M);
            // All three axis fields are now 0, so the exact identity is expected, compared without
            // rounding.
            Assert.Equal(new float[] { 0, 0, 0, 1 }, property.TheProp.GetQuaternion());
        }
    }

    [Fact]
    public void NotEditableTypeShowsOnlyTheLabel()
    {
        using (Form form = Show(new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_TRANSFORM)))
        {
            Assert.Equal("Transform", Find<hkLabel>(form, "typeTextBox").Text);
            // Transform has no editor, so only the type name and the not-editable label are
            // expected to show.
            Assert.True(Find<Label>(form, "notEditableLabel").Visible);
            Assert.False(Find<hkSpinnerControl>(form, "floatSpinner").Visible);
        }
    }

    [Fact]
    public void PanelFollowsTheSelectedProperty()
    {
        using (Form form = Show(new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_FLOAT)))
        {
            // SelectFromScratch drops the trailing null, leaving the quaternion property as the
            // only selected node.
            hkDataStore.Selection.SelectFromScratch(new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_QUATERNION), null);
            hkMessagePump.Send(null, "SelectionChange", null, null, null);

            hkQuaternionEditor editor = Find<hkQuaternionEditor>(form, "quaternionEditor");
            Assert.Equal("Quaternion", Find<hkLabel>(form, "typeTextBox").Text);
            Assert.True(editor.Visible);
            Assert.False(Find<hkSpinnerControl>(form, "floatSpinner").Visible);
            // A new quaternion holds (0, 0, 0, 1). hkQuaternionEditor.Init takes half = acos(1) =
            // 0, so s = 0 selects the fallback axis (1, 0, 0) and angle 0.
            Assert.Equal(new float[] { 1, 0, 0, 0 }, editor.VecAsFloats);

            // Something that is not a property leaves the panel as it was.
            hkDataStore.Selection.SelectFromScratch(new hkCharacter(), null);
            hkMessagePump.Send(null, "SelectionChange", null, null, null);
            Assert.Equal("Quaternion", Find<hkLabel>(form, "typeTextBox").Text);
            Assert.True(editor.Visible);
        }
    }

    [Fact]
    public void EditOverridesSelectsTheCurrentCharacterAndTheOverridesTab()
    {
        using (Form form = Show(new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_FLOAT)))
        {
            int heard = 0;
            // Registered after the form's listeners, so it runs after them; it counts the single
            // message the button is expected to send.
            hkMessagePump.AddListener("SelectionChange", () => heard++);
            Find<Button>(form, "editBehaviorButton").PerformClick();

            // The selection should hold exactly the character that hkExample.Open made current.
            Assert.Equal(new object[] { hkDataStore.CurrentCharacter.QuickDeref(0) }, hkDataStore.Selection.Nodes);
            Assert.Equal(1, heard);
            // hkExample.Open names the TabControl "Scratch Pad"; its second tab, Overrides, should
            // now be the selected one.
            Assert.Equal("Overrides", Find<TabControl>(form, "Scratch Pad").SelectedTab.Text);
            // Checks the newest history entry, so entries left by other tests don't matter.
            Assert.Equal("Go to Character Overrides", hkUndoSystem.History[hkUndoSystem.History.Count - 1]);
        }
    }

    [Fact]
    public void EditOverridesWithoutACurrentCharacterChangesNothing()
    {
        hkCharacterProperty property = new hkCharacterProperty(hkCharacterPropertyTypeEnum.HK_FLOAT);
        using (Form form = Show(property))
        {
            // An empty reference makes QuickDeref(0) return null, which is the case this test
            // covers.
            hkDataStore.CurrentCharacter = new hkNodeRef<hkCharacter>();
            int steps = hkUndoSystem.History.Count;
            Find<Button>(form, "editBehaviorButton").PerformClick();

            // The selection should still hold only the property chosen when the form opened, the
            // first tab should stay selected and no undo group should be added.
            Assert.Equal(new object[] { property }, hkDataStore.Selection.Nodes);
            Assert.Equal(0, Find<TabControl>(form, "Scratch Pad").SelectedIndex);
            Assert.Equal(steps, hkUndoSystem.History.Count);
        }
    }
}
