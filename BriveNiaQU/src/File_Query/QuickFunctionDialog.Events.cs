using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using File_Query;
using File_Query.Properties;

namespace BriveNia.QU.File_Query
{
    /// <summary>
    /// Form used to specify parameters for the quick functions.
    /// </summary>
    public partial class QuickFunctionDialog : Form
    {
        #region event handlers

        /// <summary>
        /// Closes the dialog with an OK result.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            // Close is called after setting OK, so the dialog ends even if it is not shown
            // modally.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Sets the dialog result to Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog, so no Close call is
            // needed.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds a new field after the selected field.
        /// </summary>
        private void btnMLAddAfter_Click(object sender, EventArgs e)
        {
            // Added fields carry "_" where original fields carry their source index. The ": "
            // separator must stay, because updateMLDefaultHeader cuts the name off after it.
            string strItemToAdd = "_: " + txtMLNewField.Text;

            int intSelectedIndex = lsbMLFields.GetSelectedIndex();
            // Cleared first so that only the new item ends up selected.
            lsbMLFields.SelectedIndices.Clear();
            // With no selection, or the last item selected, the new field is appended.
            if (intSelectedIndex < 0 || intSelectedIndex == lsbMLFields.Items.Count - 1)
            {
                lsbMLFields.Items.Add(strItemToAdd);
                lsbMLFields.Items[lsbMLFields.Items.Count - 1].Selected = true;
            }
            else
            {
                lsbMLFields.Items.Insert(intSelectedIndex + 1, strItemToAdd);
                lsbMLFields.Items[intSelectedIndex + 1].Selected = true;
            }
            txtMLNewField.Text = "";

            updateMLDefaultHeader();

            this.mlHasAddedFields = true;
            // The tip appears only once per user, because the flag is saved to the persisted
            // settings.
            if (!Settings.Default.HasQFMLFieldBeenAdded)
            {
                MessageBox.Show("Did you know that you can set a default value for new fields by adding an = after the field name?"
                    + Environment.NewLine + "Ex. EMPLOYEE_COUNT=0", "New Field Tip", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Settings.Default.HasQFMLFieldBeenAdded = true;
                Settings.Default.Save();
            }
        }

        private void btnMLAddBefore_Click(object sender, EventArgs e)
        {
            string strItemToAdd = "_: " + txtMLNewField.Text;

            int intSelectedIndex = lsbMLFields.GetSelectedIndex();
            lsbMLFields.SelectedIndices.Clear();
            // With no selection, the new field goes to the top. Otherwise it is inserted at the
            // selected position, which pushes the selected item down.
            if (intSelectedIndex < 0 || intSelectedIndex == 0)
            {
                lsbMLFields.Items.Insert(0, strItemToAdd);
                lsbMLFields.Items[0].Selected = true;
            }
            else
            {
                lsbMLFields.Items.Insert(intSelectedIndex, strItemToAdd);
                lsbMLFields.Items[intSelectedIndex].Selected = true;
            }
            txtMLNewField.Text = "";

            updateMLDefaultHeader();

            this.mlHasAddedFields = true;
            if (!Settings.Default.HasQFMLFieldBeenAdded)
            {
                MessageBox.Show("Did you know that you can set a default value for new fields by adding an = after the field name?"
                    + Environment.NewLine + "Ex. EMPLOYEE_COUNT=0", "New Field Tip", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Settings.Default.HasQFMLFieldBeenAdded = true;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Refreshes the list of fields from the original field names.
        /// </summary>
        private void btnMLRefreshFields_Click(object sender, EventArgs e)
        {
            this.lsbMLFields.Items.Clear();
            // Numbers come from the original field positions. The change flags reset because the
            // list matches the source again.
            List<string> fieldNameList = this.fieldNames.ToList();
            for (int i = 0; i < fieldNameList.Count; i++)
            {
                this.lsbMLFields.Items.Add(String.Format("{0}: {1}", i.ToString(), fieldNameList[i]));
            }

            updateMLDefaultHeader();

            this.mlHasAddedFields = false;
            this.mlHasRemovedFields = false;
            this.mlHasReorderedFields = false;
        }

        /// <summary>
        /// Removes the selected fields from the list.
        /// </summary>
        private void btnMLRemoveField_Click(object sender, EventArgs e)
        {
            // The index is read before removal so the selection can be restored at the same
            // position.
            int intSelectedIndex = lsbMLFields.GetSelectedIndex();
            // Walking backwards keeps the indices of the items not yet visited valid while items
            // are removed.
            for (int i = lsbMLFields.Items.Count - 1; i >= 0; i--)
            {
                if (lsbMLFields.Items[i].Selected)
                {
                    lsbMLFields.Items.RemoveAt(i);
                }
            }
            if (intSelectedIndex >= 0)
            {
                if (intSelectedIndex < lsbMLFields.Items.Count)
                {
                    lsbMLFields.Items[intSelectedIndex].Selected = true;
                }
                else if (lsbMLFields.Items.Count > 0)
                {
                    lsbMLFields.Items[lsbMLFields.Items.Count - 1].Selected = true;
                }
            }

            updateMLDefaultHeader();

            this.mlHasRemovedFields = true;

            // Done needs at least one remaining field.
            validateMLDoneButton();
        }

        /// <summary>
        /// Enables or disables sortby option depending on if select distinct.
        /// </summary>
        private void chkFFCountDistinct_CheckedChanged(object sender, EventArgs e)
        {
            // A distinct count cannot be combined with a sort choice.
            this.cmbFFSortBy.Enabled = !this.chkFFCountDistinct.Checked;
        }

        /// <summary>
        /// Enables and focuses the max line count text box if the user wants to limit the amount of input to check.
        /// </summary>
        private void chkLimitInput_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTakeCount.Enabled = this.chkLimitInput.Checked;
            if (this.txtTakeCount.Enabled) { this.txtTakeCount.Select(); }
        }

        private void chkMLWriteFooter_CheckedChanged(object sender, EventArgs e)
        {
            this.txtMLFooter.Enabled = this.chkMLWriteFooter.Checked;
            if (this.chkMLWriteFooter.Checked) { this.txtMLFooter.Focus(); }
        }

        private void chkMLWriteHeader_CheckedChanged(object sender, EventArgs e)
        {
            this.rdoMLDefaultHeader.Enabled = this.chkMLWriteHeader.Checked;
            this.rdoMLCustomHeader.Enabled = this.chkMLWriteHeader.Checked;
            if (!chkMLWriteHeader.Checked)
            {
                this.txtMLCustomHeader.Enabled = false;
            }
            else
            {
                // The custom header box is enabled only when headers are written and the custom
                // option is chosen.
                this.txtMLCustomHeader.Enabled = !rdoMLDefaultHeader.Checked;
            }
        }

        private void chkSFValidValues_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSFValidValues.Enabled = this.chkSFValidValues.Checked;
            if (!this.txtSFValidValues.Enabled)
            {
                // The sample text is shown while the box is disabled and is cleared for typing
                // when the box is enabled.
                this.txtSFValidValues.Text = "A, B, C";
            }
            else
            {
                this.txtSFValidValues.Text = "";
                this.txtSFValidValues.Focus();
            }
        }

        private void chkUFWriteHeader_CheckedChanged(object sender, EventArgs e)
        {
            this.txtUFHeader.Enabled = this.chkUFWriteHeader.Checked;
        }

        /// <summary>
        /// Enables text box and combo box depending on the state of the field.
        /// </summary>
        private void cmbDVField2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no second field. Clearing it cascades, because resetting the third
            // combo fires its own handler.
            this.txtDVNumChars2.Enabled = this.cmbDVField2.SelectedIndex > 0;
            if (!this.txtDVNumChars2.Enabled) { this.txtDVNumChars2.Text = ""; }
            this.cmbDVField3.Enabled = this.cmbDVField2.SelectedIndex > 0;
            if (!this.cmbDVField3.Enabled) { this.cmbDVField3.SelectedIndex = 0; }
        }

        /// <summary>
        /// Enables text box depending on the state of the field.
        /// </summary>
        private void cmbDVField3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtDVNumChars3.Enabled = this.cmbDVField3.SelectedIndex > 0;
            if (!this.txtDVNumChars3.Enabled) { this.txtDVNumChars3.Text = ""; }
        }

        private void cmbFCTCharType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the last entry is the custom one, so the text box is editable only then. The
            // other entries copy their value in read-only.
            this.txtFCTCustomCharType.ReadOnly = (this.cmbFCTCharType.SelectedIndex < 0
                || this.cmbFCTCharType.SelectedIndex != this.cmbFCTCharType.Items.Count - 1);
            if (this.cmbFCTCharType.SelectedIndex >= 0)
            {
                this.txtFCTCustomCharType.Text = ((CaptionedListItem)this.cmbFCTCharType.SelectedItem).Value;
            }
        }

        /// <summary>
        /// Enables text box and combo box depending on the state of the combo box.
        /// </summary>
        private void cmbFFFieldInx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtFFNumChars2.Enabled = this.cmbFFFieldInx2.SelectedIndex > 0;
            if (!this.txtFFNumChars2.Enabled) { this.txtFFNumChars2.Text = ""; }
            this.cmbFFFieldInx3.Enabled = this.cmbFFFieldInx2.SelectedIndex > 0;
            if (!this.cmbFFFieldInx3.Enabled) { this.cmbFFFieldInx3.SelectedIndex = 0; }
        }

        /// <summary>
        /// Sets text box as enabled depending on the state of the combo box.
        /// </summary>
        private void cmbFFFieldInx3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtFFNumChars3.Enabled = this.cmbFFFieldInx3.SelectedIndex > 0;
            if (!this.txtFFNumChars3.Enabled) { this.txtFFNumChars3.Text = ""; }
        }

        /// <summary>
        /// Updates the AndOr indicator label with the AndOr combobox value.
        /// </summary>
        private void cmbFVFAndOr2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lblFVFAndOr.Text = this.cmbFVFAndOr2.Text;
        }

        /// <summary>
        /// Disables the parameter text box if the comparison option says IsEmpty.
        /// Disables the reverse parameter depending on word or non-text comparisons.
        /// </summary>
        private void cmbFVFComparison_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checks the displayed text, not the item value, so the caption must stay exactly
            // "IsEmpty".
            this.txtFVFParameter1.Enabled = this.cmbFVFComparison1.Text != "IsEmpty";
            this.txtFVFParameter2.Enabled = this.cmbFVFComparison2.Text != "IsEmpty";
            this.txtFVFParameter3.Enabled = this.cmbFVFComparison3.Text != "IsEmpty";
            // Comparisons whose value starts with a space cannot be reversed. A disabled reverse
            // box is unchecked below so no hidden reverse flag remains.
            this.chkFVFReverse1.Enabled = !((CaptionedListItem)this.cmbFVFComparison1.SelectedItem).Value.StartsWith(" ");
            // Index 0 of comparisons 2 and 3 means the condition is unused, so reverse stays off
            // there.
            this.chkFVFReverse2.Enabled = (cmbFVFComparison2.SelectedIndex > 0 
                && !((CaptionedListItem)this.cmbFVFComparison2.SelectedItem).Value.StartsWith(" "));
            this.chkFVFReverse3.Enabled = (cmbFVFComparison3.SelectedIndex > 0 
                && !((CaptionedListItem)this.cmbFVFComparison3.SelectedItem).Value.StartsWith(" "));
            if (!this.chkFVFReverse1.Enabled) { this.chkFVFReverse1.Checked = false; }
            if (!this.chkFVFReverse2.Enabled) { this.chkFVFReverse2.Checked = false; }
            if (!this.chkFVFReverse3.Enabled) { this.chkFVFReverse3.Checked = false; }
        }

        /// <summary>
        /// Removes line functions if the index in the first combo box is not Entire Line.
        /// </summary>
        private void cmbFVFFieldInx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first combo has no "none" entry, so index 0 is the one that gets line functions.
            if (cmbFVFFieldInx1.SelectedIndex == 0)
            {
                this.addLineFunctions(this.cmbFVFFunction1.Items);
            }
            else
            {
                this.removeLineFunctions(this.cmbFVFFunction1.Items);
            }
        }

        /// <summary>
        /// Removes line functions if the index in the second combo box is not Entire Line.
        /// </summary>
        private void cmbFVFFieldInx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbFVFAndOr2.Enabled = this.cmbFVFFieldInx2.SelectedIndex > 0;
            this.cmbFVFFunction2.Enabled = this.cmbFVFFieldInx2.SelectedIndex > 0;
            this.cmbFVFComparison2.Enabled = this.cmbFVFFieldInx2.SelectedIndex > 0;
            this.chkFVFReverse2.Enabled = (cmbFVFFieldInx2.SelectedIndex > 0
                && !((CaptionedListItem)this.cmbFVFComparison2.SelectedItem).Value.StartsWith(" "));
            // Resets the dependent controls when no second field is chosen, so stale choices are
            // not carried into the query.
            if (this.cmbFVFFieldInx2.SelectedIndex == 0)
            {
                this.cmbFVFAndOr2.SelectedIndex = 0;
                this.cmbFVFFunction2.SelectedIndex = 0;
                this.cmbFVFComparison2.SelectedIndex = 0;
                this.chkFVFReverse2.Checked = false;
            }

            // In combos 2 and 3 the line-function entry is at index 1, because index 0 means no
            // field.
            if (this.cmbFVFFieldInx2.SelectedIndex == 1)
            {
                this.addLineFunctions(this.cmbFVFFunction2.Items);
            }
            else
            {
                this.removeLineFunctions(this.cmbFVFFunction2.Items);
            }

            this.txtFVFParameter2.Enabled = this.cmbFVFFieldInx2.SelectedIndex > 0;

            this.cmbFVFFieldInx3.Enabled = this.cmbFVFFieldInx2.SelectedIndex > 0;
            // Forcing index 0 fires the third field's handler when the index changes, which
            // disables and resets the third condition too.
            if (!cmbFVFFieldInx3.Enabled) { this.cmbFVFFieldInx3.SelectedIndex = 0; }
        }

        /// <summary>
        /// Removes line functions if the index in the third combo box is not Entire Line.
        /// </summary>
        private void cmbFVFFieldInx3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This label mirrors the second and/or combo, so the third condition is joined the
            // same way as the second. It is enabled only when a third field is chosen.
            this.lblFVFAndOr.Enabled = this.cmbFVFFieldInx3.SelectedIndex > 0;
            this.cmbFVFFunction3.Enabled = this.cmbFVFFieldInx3.SelectedIndex > 0;
            this.cmbFVFComparison3.Enabled = this.cmbFVFFieldInx3.SelectedIndex > 0;
            this.chkFVFReverse3.Enabled = (cmbFVFFieldInx3.SelectedIndex > 0
                && !((CaptionedListItem)this.cmbFVFComparison3.SelectedItem).Value.StartsWith(" "));
            if (this.cmbFVFFieldInx3.SelectedIndex == 0)
            {
                this.cmbFVFFunction3.SelectedIndex = 0;
                this.cmbFVFComparison3.SelectedIndex = 0;
                this.chkFVFReverse3.Checked = false;
            }

            if (this.cmbFVFFieldInx3.SelectedIndex == 1)
            {
                this.addLineFunctions(this.cmbFVFFunction3.Items);
            }
            else
            {
                this.removeLineFunctions(this.cmbFVFFunction3.Items);
            }

            this.txtFVFParameter3.Enabled = this.cmbFVFFieldInx3.SelectedIndex > 0;
        }

        /// <summary>
        /// Sets enabled flag properties of other objects based on setting of this one.
        /// </summary>
        private void cmbUFField2_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.cmbUFUpdateType2.Enabled = this.cmbUFField2.SelectedIndex > 0;
            this.txtUFUpdateValue2.Enabled = this.cmbUFField2.SelectedIndex > 0;
            // An unused second field resets its update type to entry 2.
            if (this.cmbUFField2.SelectedIndex == 0) { this.cmbUFUpdateType2.SelectedIndex = 2; }
            this.cmbUFField3.Enabled = this.cmbUFField2.SelectedIndex > 0;
            if (!this.cmbUFField3.Enabled) { this.cmbUFField3.SelectedIndex = 0; }
        }

        /// <summary>
        /// Sets enabled flag properties of other objects based on setting of this one.
        /// </summary>
        private void cmbUFField3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbUFUpdateType3.Enabled = this.cmbUFField3.SelectedIndex > 0;
            this.txtUFUpdateValue3.Enabled = this.cmbUFField3.SelectedIndex > 0;
            if (this.cmbUFField3.SelectedIndex == 0) { this.cmbUFUpdateType3.SelectedIndex = 2; }
        }

        /// <summary>
        /// Replaces the insert marker in the text box with the field you plan to update.
        /// </summary>
        private void cmbUFUpdateType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtUFUpdateValue1.Text = ((CaptionedListItem)this.cmbUFUpdateType1.SelectedItem).Value.Replace("*", this.cmbUFField1.SelectedIndex.ToString());
        }

        /// <summary>
        /// Replaces the insert marker in the text box with the field you plan to update.
        /// </summary>
        private void cmbUFUpdateType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Field combos 2 and 3 have a leading "none" entry at index 0, so the field index is
            // one less than the selection. For example, selection 3 puts "2" in place of "*".
            // Field 1 has no such entry and uses its index directly.
            this.txtUFUpdateValue2.Text = ((CaptionedListItem)this.cmbUFUpdateType2.SelectedItem).Value.Replace("*", (this.cmbUFField2.SelectedIndex - 1).ToString());
        }

        /// <summary>
        /// Replaces the insert marker in the text box with the field you plan to update.
        /// </summary>
        private void cmbUFUpdateType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtUFUpdateValue3.Text = ((CaptionedListItem)this.cmbUFUpdateType3.SelectedItem).Value.Replace("*", (this.cmbUFField3.SelectedIndex - 1).ToString());
        }

        /// <summary>
        /// Disables the parameter text box if the comparison option says IsEmpty.
        /// Disables the reverse parameter depending on word or non-text comparisons.
        /// </summary>
        private void cmbUFWhereComparison_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtUFWhereValue.Enabled = this.cmbUFWhereComparison.Text != "IsEmpty";
            this.chkUFWhereReverse.Enabled = !((CaptionedListItem)this.cmbUFWhereComparison.SelectedItem).Value.StartsWith(" ");
            if (!this.chkUFWhereReverse.Enabled) { this.chkUFWhereReverse.Checked = false; }
        }

        /// <summary>
        /// Removes line functions if the index in the first combo box is not Entire Line.
        /// </summary>
        private void cmbUFWhereField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUFWhereField.SelectedIndex == 0)
            {
                this.addLineFunctions(this.cmbUFWhereModifier.Items);
            }
            else
            {
                this.removeLineFunctions(this.cmbUFWhereModifier.Items);
            }
        }

        /// <summary>
        /// Handles listview item moves as a result of a drag-drop operation.
        /// </summary>
        private void lsbMLFields_DragDrop(object sender, DragEventArgs e)
        {
            ListView lsbPanel = (ListView)sender;
            // With nothing selected there is nothing to move.
            if (lsbPanel.SelectedItems.Count == 0)
            {
                return;
            }

            var itemsToMove = new List<ListViewItem>();
            foreach (ListViewItem item in lsbPanel.SelectedItems)
            {
                itemsToMove.Add(item);
            }

            // Retrieve the client coordinates of the drop location.
            var targetPoint = lsbPanel.PointToClient(new Point(e.X, e.Y));

            // Retrieve the index of the item closest to the drop location.
            ListViewItem closestItem = lsbPanel.GetItemAt(14, targetPoint.Y);
            // A fixed x coordinate is used, so only the vertical drop position picks the item. A
            // drop below the last item gives no item and -1, and the moved items are appended.
            int targetIndex = closestItem == null ? -1 : closestItem.Index;
            // Items are inserted before the originals are removed, so a drop below the first
            // dragged item moves one slot further down. For example, dragging item 1 onto item 3
            // inserts at 4, and after the original is removed the item ends up at index 3, after
            // the target. This matches the insertion mark, which AppearsAfterItem when the target
            // is below the source.
            if (targetIndex > itemsToMove[0].Index)
            {
                targetIndex++;
            }

            // Insert the item.
            if (targetIndex < 0)
            {
                foreach (var item in itemsToMove)
                {
                    // Only the text is copied into the new items, so the moved entries come back
                    // unselected.
                    lsbPanel.Items.Add(item.Text);
                }
            }
            else
            {
                // Inserting in reverse order at one index keeps the dragged items in their
                // original relative order.
                for (int i = itemsToMove.Count - 1; i >= 0; i--)
                {
                    lsbPanel.Items.Insert(targetIndex, itemsToMove[i].Text);
                }
            }

            // remove from original location
            foreach (var item in itemsToMove)
            {
                // The saved references are the original items, so this removes them and not the
                // copies just inserted. All target indices were computed while the originals were
                // still in place.
                lsbPanel.Items.Remove(item);
            }

            // Update Default Header List
            updateMLDefaultHeader();

            this.mlHasReorderedFields = true;

            // Remove the mark
            lsbPanel.InsertionMark.Index = -1;
        }

        /// <summary>
        /// Ensures that DragEnter events trigger the DragDrop event.
        /// </summary>
        private void lsbMLFields_DragEnter(object sender, DragEventArgs e)
        {
            // Move must be accepted here, or DragDrop never fires.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Shows the insertion mark in the active list box.
        /// </summary>
        private void lsbMLFields_DragOver(object sender, DragEventArgs e)
        {
            ListView lsbPanel = (ListView)sender;
            // Retrieve the client coordinates of the drop location.
            Point targetPoint = lsbPanel.PointToClient(new Point(e.X, e.Y));

            // Retrieve the index of the item closest to the mouse pointer.
            int targetIndex = lsbPanel.InsertionMark.NearestIndex(targetPoint);
            // With nothing selected there is nothing to move, as in the drop handler.
            if (lsbPanel.SelectedIndices.Count == 0)
            {
                return;
            }
            // Compares against the first selected item, the same reference the drop handler uses,
            // so the mark side agrees with where the drop inserts.
            int sourceIndex = lsbPanel.SelectedIndices[0];
            lsbPanel.InsertionMark.AppearsAfterItem = targetIndex > sourceIndex;

            // Set the location of the insertion mark.
            lsbPanel.InsertionMark.Index = targetIndex;
        }

        /// <summary>
        /// Kickstarts the drag operation.
        /// </summary>
        private void lsbMLFields_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Start dragging.
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Captures the Delete keypress and calls the auxiliary event handler.
        /// </summary>
        private void lsbMLFields_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete only acts while the remove button is enabled, that is, while a field is
            // selected.
            if (e.KeyCode == Keys.Delete && this.btnMLRemoveField.Enabled)
            {
                btnMLRemoveField_Click(sender, e);
            }
        }

        /// <summary>
        /// Enables and disables the Remove Field button based on the selection of the list box.
        /// </summary>
        private void lsbMLFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnMLRemoveField.Enabled = lsbMLFields.GetSelectedIndex() >= 0;
        }

        /// <summary>
        /// Ensures there is always a positive integer for input.
        /// </summary>
        private void numericValidation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits plus the control codes for Backspace (8), Ctrl+V (22), Ctrl+C (3) and
            // Ctrl+X (24).
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 22 && e.KeyChar != 3 && e.KeyChar != 24)
            {
                // Blanking the character and marking it handled stops it from reaching the text
                // box.
                e.KeyChar = (char)0;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ensures there is always a list of positive integers for input.
        /// </summary>
        private void numericListValidation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, space (32), comma (44), Backspace (8) and Ctrl+V (22) for lists like
            // "0, 1, 2".
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 32 && e.KeyChar != 44 && e.KeyChar != 8 && e.KeyChar != 22)
            {
                e.KeyChar = (char)0;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets up the field names depending on ordering options.
        /// </summary>
        private void rbFieldSortInx_CheckedChanged(object sender, EventArgs e)
        {
            this.setupFieldNames();
        }

        /// <summary>
        /// Enables and focuses the fields text box when its option is selected.
        /// </summary>
        private void rdoFRFields_CheckedChanged(object sender, EventArgs e)
        {
            this.txtFRFields.Enabled = this.rdoFRFields.Checked;
            // The sample "0, 1, 2" is shown while the box is disabled and is cleared when the user
            // picks the option.
            if (this.txtFRFields.Enabled) { this.txtFRFields.Text = ""; this.txtFRFields.Select(); }
            else { this.txtFRFields.Text = "0, 1, 2"; }
        }

        /// <summary>
        /// Disables Top X Values input if the first rows option is not selected.
        /// </summary>
        private void rdoFRFirstValues_CheckedChanged(object sender, EventArgs e)
        {
            this.txtFRDisplayCount.Enabled = this.rdoFRFirstValues.Checked;
            if (this.txtFRDisplayCount.Enabled) { this.txtFRDisplayCount.Focus(); this.txtFRDisplayCount.SelectAll(); }
        }

        /// <summary>
        /// Enables field selection group box if standard form selected.
        /// </summary>
        private void rdoFRStandardFormat_CheckedChanged(object sender, EventArgs e)
        {
            this.gbFRStandardOptions.Enabled = this.rdoFRStandardFormat.Checked;
        }

        /// <summary>
        /// Enables and focuses the fields text box when its option is selected.
        /// </summary>
        private void rdoFVFFields_CheckedChanged(object sender, EventArgs e)
        {
            this.txtFVFFields.Enabled = this.rdoFVFFields.Checked;
            if (this.txtFVFFields.Enabled) { this.txtFVFFields.Text = ""; this.txtFVFFields.Select(); }
            else { this.txtFVFFields.Text = "0, 1, 2"; }
        }

        /// <summary>
        /// Enables and disables Custom Header text box and label.
        /// </summary>
        private void rdoMLDefaultHeader_CheckedChanged(object sender, EventArgs e)
        {
            this.txtMLCustomHeader.Enabled = !this.rdoMLDefaultHeader.Checked;
            if (this.txtMLCustomHeader.Enabled) { this.txtMLCustomHeader.Focus(); }
        }

        /// <summary>
        /// Disables the input field and valid values options if the option is not selected.
        /// </summary>
        private void rdoSFFieldValue_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbSFFieldInx.Enabled = this.rdoSFFieldValue.Checked;
            this.chkSFValidValues.Enabled = this.rdoSFFieldValue.Checked;
            // The split count applies only when the split is not by field value.
            this.txtSFSplitCount.Enabled = !this.rdoSFFieldValue.Checked;
            if (!this.rdoSFFieldValue.Checked) { this.txtSFSplitCount.Select(); }
        }

        /// <summary>
        /// Enables and disables where clause depending on status of all records option.
        /// </summary>
        private void rdoUFUpdateAll_CheckedChanged(object sender, EventArgs e)
        {
            this.gbUFWhere.Enabled = !this.rdoUFUpdateAll.Checked;
        }

        /// <summary>
        /// Enables and focuses the fields text box when its option is selected.
        /// </summary>
        private void rdoVSFields_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVSFields.Enabled = this.rdoVSFields.Checked;
            if (this.txtVSFields.Enabled) { this.txtVSFields.Text = ""; this.txtVSFields.Select(); }
            else { this.txtVSFields.Text = "0, 1, 2"; }
        }

        /// <summary>
        /// Enables the read count text box when its option is selected.
        /// </summary>
        private void rdoVSReadLines_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVSReadCount.Enabled = this.rdoVSReadLines.Checked;
        }

        /// <summary>
        /// Enables and disables Output File Name text box and label.
        /// </summary>
        private void tsbMLWriteToFile_Click(object sender, EventArgs e)
        {
            this.txtMLFileName.Enabled = this.tsbMLWriteToFile.Checked;
        }

        /// <summary>
        /// Enables and disables Output File Name text box and label.
        /// </summary>
        private void tsbUFWriteToFile_Click(object sender, EventArgs e)
        {
            this.txtUFFileName.Enabled = this.tsbUFWriteToFile.Checked;
        }

        /// <summary>
        /// Clears text of disabled text box.
        /// </summary>
        private void txt_EnabledChanged(object sender, EventArgs e)
        {
            // A disabled text box loses its text, so a switched-off option carries no stale value.
            if (!((TextBox)sender).Enabled) { ((TextBox)sender).Text = ""; }
        }

        /// <summary>
        /// Selects the header ready for copying.
        /// </summary>
        private void txtMLDefaultHeader_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so only Ctrl+A without other modifiers selects the text.
            if (e.KeyData == (Keys.Control | Keys.A))
            {
                txtMLDefaultHeader.SelectAll();
            }
        }

        /// <summary>
        /// Updates the default header when the delimiter changes.
        /// </summary>
        private void txtMLDelimiter_TextChanged(object sender, EventArgs e)
        {
            updateMLDefaultHeader();
            validateMLDoneButton();
        }

        /// <summary>
        /// Enables the Done button as soon as there is at least one character in the filename.
        /// </summary>
        private void txtMLFileName_TextChanged(object sender, EventArgs e)
        {
            validateMLDoneButton();
        }

        /// <summary>
        /// Clears the Accept button so that Enter is handled by the new field text box.
        /// </summary>
        private void txtMLNewField_Enter(object sender, EventArgs e)
        {
            // Removing the Accept button while typing lets Enter add a field instead of closing
            // the dialog. Leave restores it.
            this.AcceptButton = null;
        }

        /// <summary>
        /// Adds the new field when the Enter (Return) key is pressed and suppresses the keypress.
        /// </summary>
        private void txtMLNewField_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnMLAddAfter_Click(sender, e);
                // Marking the key handled keeps the Return character out of the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the Done button as the Accept button to trigger when enter is pressed.
        /// </summary>
        private void txtMLNewField_Leave(object sender, EventArgs e)
        {
            AcceptButton = btnDone;
        }

        /// <summary>
        /// Enables the add buttons when there is text for a new field.
        /// </summary>
        private void txtMLNewField_TextChanged(object sender, EventArgs e)
        {
            btnMLAddBefore.Enabled = txtMLNewField.Text.Length > 0;
            btnMLAddAfter.Enabled = txtMLNewField.Text.Length > 0;
        }

        /// <summary>
        /// Enables the Done button as soon as there is at least one character in the filename.
        /// </summary>
        private void txtUFFileName_TextChanged(object sender, EventArgs e)
        {
            // For updates, Done depends only on the file name.
            btnDone.Enabled = (txtUFFileName.Text.Length > 0);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Updates the Default Header Preview control
        /// </summary>
        private void updateMLDefaultHeader()
        {
            List<string> headerFields = new List<string>();
            string strFieldName;
            foreach (ListViewItem item in lsbMLFields.Items)
            {
                // Every item must read "prefix: name". The name starts two characters after the
                // first colon, so "3: NAME=0" becomes "NAME=0". A colon inside the field name is
                // kept, because only the first colon is used.
                strFieldName = item.Text.Substring(item.Text.IndexOf(':') + 2);
                if (strFieldName.Contains('='))
                {
                    // Strips the default value of an added field, so "EMPLOYEE_COUNT=0" shows in
                    // the header as "EMPLOYEE_COUNT".
                    strFieldName = strFieldName.Remove(strFieldName.IndexOf('='));
                }

                headerFields.Add(strFieldName);
            }

            // Every 'T' in the delimiter text becomes a tab. For example, "T" joins the names with
            // tabs, while "|" is used as typed.
            this.txtMLDefaultHeader.Text = string.Join(txtMLDelimiter.Text.Replace('T', '\t'), headerFields.ToArray());
        }

        /// <summary>
        /// Enables the Done button only if a delimiter, a file name and at least one field are specified.
        /// </summary>
        private void validateMLDoneButton()
        {
            btnDone.Enabled = ((txtMLDelimiter.Text.Length > 0) && (txtMLFileName.Text.Length > 0)
                && (lsbMLFields.Items.Count > 0));
        }

        private void setupFieldNames()
        {
            this.lsbFieldNames.Items.Clear();

            int i = 0;
            if (this.rbFieldSortInx.Checked)
            {
                foreach (string fieldName in this.fieldNames)
                {
                    this.lsbFieldNames.Items.Add(String.Format("{0}: {1}", i++.ToString(), fieldName));
                }
            }
            else
            {
                // Sorts by name but keeps each name's original position as its number. For
                // example, names B, A are listed as "1: A", "0: B".
                foreach (var field in this.fieldNames.Select((value, index) => new { index, FieldName = value }).OrderBy(f => f.FieldName))
                {
                    this.lsbFieldNames.Items.Add(field.index.ToString() + ": " + field.FieldName);
                }
            }
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
