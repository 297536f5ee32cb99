/*
 * Configures the forms-tab control grid, line-item inputs and form buttons, wires their handlers,
 * then resumes layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Exerciser_for_VPN
{
    public partial class frmMain : Form
    {
        #region /// Designer-Generated Code
        /// <summary>
        /// ResumeLayout and EndInit calls stay last so they run only after every property above is
        /// set.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // dataGridViewControls
            // 
            this.dataGridViewControls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ControlType,
            this.ControlId,
            this.ControlGroup,
            this.ControlChecked,
            this.ControlVisible,
            this.ControlClear,
            this.ControlText});
            this.dataGridViewControls.Location = new System.Drawing.Point(6, 19);
            this.dataGridViewControls.Name = "dataGridViewControls";
            this.dataGridViewControls.Size = new System.Drawing.Size(654, 155);
            this.dataGridViewControls.TabIndex = 10;
            this.dataGridViewControls.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewControls_EditingControlShowing);
            // 
            // ControlType
            // 
            this.ControlType.DropDownWidth = 70;
            this.ControlType.Frozen = true;
            this.ControlType.HeaderText = "Type";
            this.ControlType.Items.AddRange(new object[] {
            "Label",
            "Button",
            "Check",
            "Radio",
            "TextBox"});
            this.ControlType.MaxDropDownItems = 5;
            this.ControlType.Name = "ControlType";
            this.ControlType.Width = 70;
            // 
            // ControlId
            // 
            this.ControlId.Frozen = true;
            this.ControlId.HeaderText = "ID";
            this.ControlId.Name = "ControlId";
            this.ControlId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ControlId.Width = 40;
            // 
            // ControlGroup
            // 
            this.ControlGroup.Frozen = true;
            this.ControlGroup.HeaderText = "Group";
            this.ControlGroup.Name = "ControlGroup";
            this.ControlGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ControlGroup.Width = 40;
            // 
            // ControlChecked
            // 
            this.ControlChecked.Frozen = true;
            this.ControlChecked.HeaderText = "Checked";
            this.ControlChecked.Name = "ControlChecked";
            this.ControlChecked.Width = 55;
            // 
            // ControlVisible
            // 
            this.ControlVisible.Frozen = true;
            this.ControlVisible.HeaderText = "Visible";
            this.ControlVisible.Name = "ControlVisible";
            this.ControlVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ControlVisible.Width = 45;
            // 
            // ControlClear
            // 
            this.ControlClear.Frozen = true;
            this.ControlClear.HeaderText = "Clear";
            this.ControlClear.Name = "ControlClear";
            this.ControlClear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ControlClear.Width = 40;
            // 
            // ControlText
            // 
            this.ControlText.Frozen = true;
            this.ControlText.HeaderText = "Text";
            this.ControlText.Name = "ControlText";
            this.ControlText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ControlText.Width = 500;
            // 
            // buttonFormUpdate
            // 
            this.buttonFormUpdate.Location = new System.Drawing.Point(666, 19);
            this.buttonFormUpdate.Name = "buttonFormUpdate";
            this.buttonFormUpdate.Size = new System.Drawing.Size(78, 23);
            this.buttonFormUpdate.TabIndex = 3;
            this.buttonFormUpdate.Text = "Update";
            this.buttonFormUpdate.UseVisualStyleBackColor = true;
            this.buttonFormUpdate.Click += new System.EventHandler(this.buttonFormUpdate_Click);
            // 
            // groupBoxLineItems
            // 
            this.groupBoxLineItems.Controls.Add(this.labelLineItemControlID);
            this.groupBoxLineItems.Controls.Add(this.textBoxLineItemControlID);
            this.groupBoxLineItems.Controls.Add(this.numericUpDownLineItem);
            this.groupBoxLineItems.Controls.Add(this.radioButtonLineItem);
            this.groupBoxLineItems.Controls.Add(this.radioButtonBottomLine);
            this.groupBoxLineItems.Controls.Add(this.radioButtonScrollingLine);
            this.groupBoxLineItems.Controls.Add(this.labelTotalLine);
            this.groupBoxLineItems.Controls.Add(this.textBoxTotalLine);
            this.groupBoxLineItems.Controls.Add(this.textBoxLineItem);
            this.groupBoxLineItems.Controls.Add(this.labelLineItemText);
            this.groupBoxLineItems.Controls.Add(this.checkBoxClearLineItems);
            this.groupBoxLineItems.Controls.Add(this.buttonSendLineItem);
            this.groupBoxLineItems.Location = new System.Drawing.Point(6, 180);
            this.groupBoxLineItems.Name = "groupBoxLineItems";
            this.groupBoxLineItems.Size = new System.Drawing.Size(738, 96);
            this.groupBoxLineItems.TabIndex = 9;
            this.groupBoxLineItems.TabStop = false;
            this.groupBoxLineItems.Text = "Line Items";
            // 
            // labelLineItemControlID
            // 
            this.labelLineItemControlID.AutoSize = true;
            this.labelLineItemControlID.Location = new System.Drawing.Point(547, 47);
            this.labelLineItemControlID.Name = "labelLineItemControlID";
            this.labelLineItemControlID.Size = new System.Drawing.Size(101, 13);
            this.labelLineItemControlID.TabIndex = 13;
            this.labelLineItemControlID.Text = "Item Text Control ID";
            // 
            // textBoxLineItemControlID
            // 
            this.textBoxLineItemControlID.Location = new System.Drawing.Point(654, 44);
            this.textBoxLineItemControlID.Name = "textBoxLineItemControlID";
            this.textBoxLineItemControlID.Size = new System.Drawing.Size(78, 20);
            this.textBoxLineItemControlID.TabIndex = 14;
            // 
            // numericUpDownLineItem
            // 
            this.numericUpDownLineItem.Location = new System.Drawing.Point(520, 18);
            this.numericUpDownLineItem.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownLineItem.Name = "numericUpDownLineItem";
            this.numericUpDownLineItem.Size = new System.Drawing.Size(37, 20);
            this.numericUpDownLineItem.TabIndex = 12;
            // 
            // radioButtonLineItem
            // 
            this.radioButtonLineItem.AutoSize = true;
            this.radioButtonLineItem.Location = new System.Drawing.Point(452, 18);
            this.radioButtonLineItem.Name = "radioButtonLineItem";
            this.radioButtonLineItem.Size = new System.Drawing.Size(68, 17);
            this.radioButtonLineItem.TabIndex = 11;
            this.radioButtonLineItem.Text = "Line Item";
            this.radioButtonLineItem.UseVisualStyleBackColor = true;
            this.radioButtonLineItem.CheckedChanged += new System.EventHandler(this.radioButtonLineItem_CheckedChanged);
            // 
            // radioButtonBottomLine
            // 
            this.radioButtonBottomLine.AutoSize = true;
            this.radioButtonBottomLine.Location = new System.Drawing.Point(365, 18);
            this.radioButtonBottomLine.Name = "radioButtonBottomLine";
            this.radioButtonBottomLine.Size = new System.Drawing.Size(81, 17);
            this.radioButtonBottomLine.TabIndex = 10;
            this.radioButtonBottomLine.Text = "Bottom Line";
            this.radioButtonBottomLine.UseVisualStyleBackColor = true;
            this.radioButtonBottomLine.CheckedChanged += new System.EventHandler(this.radioButtonLineItem_CheckedChanged);
            // 
            // radioButtonScrollingLine
            // 
            this.radioButtonScrollingLine.AutoSize = true;
            this.radioButtonScrollingLine.Location = new System.Drawing.Point(231, 18);
            this.radioButtonScrollingLine.Name = "radioButtonScrollingLine";
            this.radioButtonScrollingLine.Size = new System.Drawing.Size(128, 17);
            this.radioButtonScrollingLine.TabIndex = 9;
            this.radioButtonScrollingLine.Text = "Scrolling Line w/Total";
            this.radioButtonScrollingLine.UseVisualStyleBackColor = true;
            this.radioButtonScrollingLine.CheckedChanged += new System.EventHandler(this.radioButtonLineItem_CheckedChanged);
            // 
            // labelTotalLine
            // 
            this.labelTotalLine.AutoSize = true;
            this.labelTotalLine.Location = new System.Drawing.Point(6, 73);
            this.labelTotalLine.Name = "labelTotalLine";
            this.labelTotalLine.Size = new System.Drawing.Size(55, 13);
            this.labelTotalLine.TabIndex = 8;
            this.labelTotalLine.Text = "Total Text";
            // 
            // textBoxTotalLine
            // 
            this.textBoxTotalLine.Location = new System.Drawing.Point(67, 70);
            this.textBoxTotalLine.Name = "textBoxTotalLine";
            this.textBoxTotalLine.Size = new System.Drawing.Size(453, 20);
            this.textBoxTotalLine.TabIndex = 7;
            // 
            // textBoxLineItem
            // 
            this.textBoxLineItem.Location = new System.Drawing.Point(67, 44);
            this.textBoxLineItem.Name = "textBoxLineItem";
            this.textBoxLineItem.Size = new System.Drawing.Size(453, 20);
            this.textBoxLineItem.TabIndex = 6;
            // 
            // labelLineItemText
            // 
            this.labelLineItemText.AutoSize = true;
            this.labelLineItemText.Location = new System.Drawing.Point(10, 47);
            this.labelLineItemText.Name = "labelLineItemText";
            this.labelLineItemText.Size = new System.Drawing.Size(51, 13);
            this.labelLineItemText.TabIndex = 5;
            this.labelLineItemText.Text = "Item Text";
            // 
            // checkBoxClearLineItems
            // 
            this.checkBoxClearLineItems.AutoSize = true;
            this.checkBoxClearLineItems.Location = new System.Drawing.Point(67, 19);
            this.checkBoxClearLineItems.Name = "checkBoxClearLineItems";
            this.checkBoxClearLineItems.Size = new System.Drawing.Size(78, 17);
            this.checkBoxClearLineItems.TabIndex = 4;
            this.checkBoxClearLineItems.Text = "Clear Items";
            this.checkBoxClearLineItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxClearLineItems.UseVisualStyleBackColor = true;
            // 
            // buttonSendLineItem
            // 
            this.buttonSendLineItem.Location = new System.Drawing.Point(654, 15);
            this.buttonSendLineItem.Name = "buttonSendLineItem";
            this.buttonSendLineItem.Size = new System.Drawing.Size(78, 23);
            this.buttonSendLineItem.TabIndex = 3;
            this.buttonSendLineItem.Text = "Send";
            this.buttonSendLineItem.UseVisualStyleBackColor = true;
            this.buttonSendLineItem.Click += new System.EventHandler(this.buttonSendLineItem_Click);
            // 
            // labelFormName
            // 
            this.labelFormName.AutoSize = true;
            this.labelFormName.Location = new System.Drawing.Point(22, 22);
            this.labelFormName.Name = "labelFormName";
            this.labelFormName.Size = new System.Drawing.Size(35, 13);
            this.labelFormName.TabIndex = 1;
            this.labelFormName.Text = "Name";
            // 
            // textBoxFormName
            // 
            this.textBoxFormName.Location = new System.Drawing.Point(63, 19);
            this.textBoxFormName.Name = "textBoxFormName";
            this.textBoxFormName.Size = new System.Drawing.Size(126, 20);
            this.textBoxFormName.TabIndex = 0;
            // 
            // buttonFormSend
            // 
            this.buttonFormSend.Location = new System.Drawing.Point(678, 17);
            this.buttonFormSend.Name = "buttonFormSend";
            this.buttonFormSend.Size = new System.Drawing.Size(78, 23);
            this.buttonFormSend.TabIndex = 2;
            this.buttonFormSend.Text = "Show";
            this.buttonFormSend.UseVisualStyleBackColor = true;
            this.buttonFormSend.Click += new System.EventHandler(this.buttonFormSend_Click);
            // 
            // buttonFormEnd
            // 
            this.buttonFormEnd.Location = new System.Drawing.Point(678, 45);
            this.buttonFormEnd.Name = "buttonFormEnd";
            this.buttonFormEnd.Size = new System.Drawing.Size(78, 23);
            this.buttonFormEnd.TabIndex = 4;
            this.buttonFormEnd.Text = "Tear Down";
            this.buttonFormEnd.UseVisualStyleBackColor = true;
            this.buttonFormEnd.Click += new System.EventHandler(this.buttonFormEnd_Click);
            // 
            // checkBoxIsSignature
            // 
            this.checkBoxIsSignature.AutoSize = true;
            this.checkBoxIsSignature.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxIsSignature.Location = new System.Drawing.Point(6, 47);
            this.checkBoxIsSignature.Name = "checkBoxIsSignature";
            this.checkBoxIsSignature.Size = new System.Drawing.Size(71, 17);
            this.checkBoxIsSignature.TabIndex = 7;
            this.checkBoxIsSignature.Text = "Signature";
            this.checkBoxIsSignature.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsInput
            // 
            this.checkBoxIsInput.AutoSize = true;
            this.checkBoxIsInput.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxIsInput.Location = new System.Drawing.Point(27, 47);
            this.checkBoxIsInput.Name = "checkBoxIsInput";
            this.checkBoxIsInput.Size = new System.Drawing.Size(50, 17);
            this.checkBoxIsInput.TabIndex = 20;
            this.checkBoxIsInput.Text = "Input";
            this.checkBoxIsInput.UseVisualStyleBackColor = true;
            this.checkBoxIsInput.CheckedChanged += new System.EventHandler(this.checkBoxIsInput_CheckedChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 761);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnl);
            this.Name = "frmMain";
            this.Text = "Exerciser for VPN";
            this.pnl.ResumeLayout(false);
            this.pnlInnerHeader.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pcAsyncOrNot.ResumeLayout(false);
            this.tabSynchronous.ResumeLayout(false);
            this.tabsetSyncOptions.ResumeLayout(false);
            this.tabSyncSwipeEMV.ResumeLayout(false);
            this.tabSyncSwipeEMV.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabSyncKeyed.ResumeLayout(false);
            this.tabSyncKeyed.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabAsynchronous.ResumeLayout(false);
            this.tabsetAsynchOptions.ResumeLayout(false);
            this.tabAsyncSwipeEMV.ResumeLayout(false);
            this.tabAsyncSwipeEMV.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabAsyncKeyed.ResumeLayout(false);
            this.tabAsyncKeyed.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabWebMgConfig.ResumeLayout(false);
            this.tabWebMgConfig.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabUtility.ResumeLayout(false);
            this.tabsetUtilities.ResumeLayout(false);
            this.tabTestConnection.ResumeLayout(false);
            this.tabTestConnection.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tabReboot.ResumeLayout(false);
            this.tabReboot.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabReset.ResumeLayout(false);
            this.tabReset.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.tabReceipt.ResumeLayout(false);
            this.tabReceipt.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSignature_Receipt)).EndInit();
            this.tabForms.ResumeLayout(false);
            this.tabForms.PerformLayout();
            this.groupBoxForm.ResumeLayout(false);
            this.groupBoxForm.PerformLayout();
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxInput.PerformLayout();
            this.groupBoxControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControls)).EndInit();
            this.groupBoxLineItems.ResumeLayout(false);
            this.groupBoxLineItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineItem)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
