/*
 * Drives the Forms tab, which puts a form on a connected payment device through SlimCDPOSVPN and
 * reads back what was entered on it. The button handlers build a DeviceFormRequest from the tab's
 * controls and the dataGridViewControls rows (using GetControlsInfo), then call ProcessFormStart,
 * ProcessFormUpdate, ProcessFormEnd or GetFormReplies; each of these creates its own connection
 * object, wraps the credentials, and shows the reply in a message box. The guid field is the
 * shared session state: empty means no form session, ProcessFormStart fills it from a successful
 * reply, the other calls send it, and ProcessFormEnd empties it. So Start has to come before
 * Update and End, and those two buttons refuse to act while guid is empty. The remaining handlers
 * show, hide, range-limit and lock controls according to _isIngenico or _isVeriFone and to the
 * control type picked in each grid row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using SlimCDTypeLib;
using LanbeNix;

namespace Exerciser_for_VPN
{
    public partial class frmMain : Form
    {
        // Hardware specific form handling 

        private void ProcessFormStart(SlimCDTypeLib.DeviceFormRequest req)
        {
            // A new SlimCDPOSVPN is created on every call and none is kept, so the guid field is
            // the only thing linking one form call to the next.
            LanbeNix.SlimCDPOSVPN conn = new LanbeNix.SlimCDPOSVPN();
            conn.Test = false;	// No Test.DLL

            SlimCDTypeLib.ProcessFormStartReply res;

            // With no guid yet, the request carries the full connect details (vpn_id, DLL class,
            // port) so a device session can be opened; otherwise only the guid and credentials
            // name the existing session. Each path calls a ProcessFormStart overload with 0 as the
            // second argument.
            if (guid == "")
            {
                SlimCDTypeLib.DeviceConnectRequest conReq = new SlimCDTypeLib.DeviceConnectRequest();
                conReq.vpn_id = vpn_id;
                conReq.vpn_username = vpn_username;
                conReq.vpn_password = vpn_password;
                conReq.DLLclass = dllclass;
                conReq.port = port;
                conReq.ssl = false;

                SlimCDTypeLib.formRequest cReq = new SlimCDTypeLib.formRequest();
                cReq.connectReq = conReq;
                cReq.formReq = req;

                res = conn.ProcessFormStart(cReq, 0);
            }
            else
            {

                SlimCDTypeLib.transReqGUID conReq = new SlimCDTypeLib.transReqGUID();
                conReq.guid = guid;
                conReq.vpn_username = vpn_username;
                conReq.vpn_password = vpn_password;

                SlimCDTypeLib.formRequestGUID cReq = new SlimCDTypeLib.formRequestGUID();
                cReq.guidReq = conReq;
                cReq.formReq = req;

                res = conn.ProcessFormStart(cReq, 0);
            }

            // ToUpper makes the check case-insensitive, so "success" or "Success" also count. A
            // guid is stored only when the start succeeds from an empty guid. A failed first start
            // leaves guid empty, so the next Start again sends the full connect details.
            if (res.response.ToUpper() == "SUCCESS")
            {
                if (guid == "")
                {
                    guid = res.guid;
                }
            }
            
            // Shown whatever the outcome, with the description as the text and the response as the
            // caption.
            MessageBox.Show(res.description, res.response);
        }

        /// <summary>
        /// Sends a changed form definition to the session named by guid. guid is not checked here;
        /// buttonFormUpdate_Click does that before calling, and guid is left unchanged.
        /// </summary>
        private SlimCDTypeLib.ProcessFormUpdateReply ProcessFormUpdate(SlimCDTypeLib.DeviceFormRequest req)
        {
            LanbeNix.SlimCDPOSVPN conn = new LanbeNix.SlimCDPOSVPN();

            SlimCDTypeLib.formRequestGUID cReq = new SlimCDTypeLib.formRequestGUID();
            cReq.formReq = req;

            cReq.guidReq = new SlimCDTypeLib.transReqGUID();
            cReq.guidReq.guid = guid;
            cReq.guidReq.vpn_username = vpn_username;
            cReq.guidReq.vpn_password = vpn_password;

            SlimCDTypeLib.ProcessFormUpdateReply res = conn.ProcessFormUpdate(cReq, 0);

            MessageBox.Show(res.description, res.response);

            return res;
        }

        /// <summary>
        /// Sends one line-item request in the same guid-plus-credentials envelope that
        /// ProcessFormUpdate uses, shows the reply and returns it without touching guid.
        /// </summary>
        private SlimCDTypeLib.ProcessFormLineItemReply ProcessFormLineItem(SlimCDTypeLib.DeviceFormLineItemRequest req)
        {
            LanbeNix.SlimCDPOSVPN conn = new LanbeNix.SlimCDPOSVPN();

            SlimCDTypeLib.formLineItemRequest cReq = new SlimCDTypeLib.formLineItemRequest();
            cReq.formLineItemReq = req;

            cReq.guidReq = new SlimCDTypeLib.transReqGUID();
            cReq.guidReq.guid = guid;
            cReq.guidReq.vpn_username = vpn_username;
            cReq.guidReq.vpn_password = vpn_password;

            SlimCDTypeLib.ProcessFormLineItemReply res = conn.ProcessFormLineItem(cReq, 0);

            MessageBox.Show(res.description, res.response);

            return res;
        }

        /// <summary>
        /// Closes the form session named by guid.
        /// </summary>
        private SlimCDTypeLib.ProcessFormEndReply ProcessFormEnd()
        {
            LanbeNix.SlimCDPOSVPN conn = new LanbeNix.SlimCDPOSVPN();

            SlimCDTypeLib.transReqGUID r = new SlimCDTypeLib.transReqGUID();

            r.guid = guid;
            r.vpn_username = vpn_username;
            r.vpn_password = vpn_password;

            SlimCDTypeLib.ProcessFormEndReply res = conn.ProcessFormEnd(r, 0);

            MessageBox.Show(res.description, res.response);
            // guid is cleared after the reply, whatever the response says. After this, Update and
            // End report "No form displayed." and the next Start sends the full connect details.
            guid = "";

            return res;
        }

        /// <summary>
        /// Fetches what was entered on the form. Nothing checks guid here, so the call can go out
        /// with an empty guid.
        /// </summary>
        private SlimCDTypeLib.GetFormRepliesReply GetFormReplies()
        {
            LanbeNix.SlimCDPOSVPN conn = new LanbeNix.SlimCDPOSVPN();

            SlimCDTypeLib.transReqGUID r = new SlimCDTypeLib.transReqGUID();

            r.guid = guid;
            r.vpn_username = vpn_username;
            r.vpn_password = vpn_password;

            SlimCDTypeLib.GetFormRepliesReply res = conn.GetFormReplies(r, 0);

            // The result box is emptied first. Each entry of res.replies is then passed through
            // Base64Decode and appended in order with no separator, so two replies that decode to
            // "A" and "B" show as "AB".
            textBoxFormResult.Text = "";
            for (int i = 0; i < res.replies.Count; i++)
                textBoxFormResult.Text += Base64Decode(res.replies[i]);

            MessageBox.Show(res.description, res.response);

            return res;
        }

        /// <summary>
        /// Runs before the tab switch completes. Setting e.Cancel keeps the Forms tab from opening
        /// unless a device flag is set. _isIngenico is tested first, so if both flags were set the
        /// _isIngenico layout is the one applied.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage.Text.Equals("Forms"))
            {
                if (!_isIngenico && !_isVeriFone)
                {
                    e.Cancel = true;
                    MessageBox.Show("You must be connected to an Ingenico or VeriFone device to access 'Forms' functionality.", "Operation Canceled", MessageBoxButtons.OK);
                }
                else if (_isIngenico) // Ingenico :
                {
                    checkBoxIsSignature.Visible = false;

                    checkBoxIsInput.Visible = true;

                    // This only shows the group. When checkBoxIsInput is clear the group is left
                    // as it is, and checkBoxIsInput_CheckedChanged keeps it in step from then on.
                    if (checkBoxIsInput.Checked)
                        groupBoxInput.Visible = true;


                    #region - Line Item Controls :

                    // Is Ingenico :

                    radioButtonScrollingLine.Visible = true;

                    labelLineItemControlID.Visible = false;     // N/A ( for Ingenico )
                    textBoxLineItemControlID.Visible = false;   // N/A ( for Ingenico )

                    // In this branch line numbers run from 1 to 9. The NumericUpDown pulls its
                    // current value into the new range, so a value of 0 or 500 left from the
                    // _isVeriFone layout does not survive.
                    numericUpDownLineItem.Minimum = 1;

                    numericUpDownLineItem.Maximum = 9;


                    // A choice that is already checked is kept as it is. Only when no line-kind
                    // option is checked does the spinner get hidden and scrolling line become the
                    // default.
                    if (radioButtonLineItem.Checked)
                        radioButtonLineItem.Checked = true;
                    else if (radioButtonBottomLine.Checked)
                        radioButtonBottomLine.Checked = true;
                    else if (radioButtonScrollingLine.Checked)
                        radioButtonScrollingLine.Checked = true;
                    else
                    {
                        // Hidden before the default is picked. radioButtonLineItem_CheckedChanged
                        // shows it again when the line-item option is chosen.
                        numericUpDownLineItem.Visible = false;
                        radioButtonScrollingLine.Checked = true;
                    }

                    #endregion

                }
                else if (_isVeriFone)    // VeriFone :
                {
                    // In this branch the only input offered is the signature check box; the
                    // input-type group is hidden.
                    checkBoxIsSignature.Visible = true;

                    checkBoxIsInput.Visible = false;
                    groupBoxInput.Visible = false;


                    #region - Line Item Controls :

                    // Is VeriFone :

                    radioButtonScrollingLine.Visible = false;   // N/A ( for VeriFone )

                    labelLineItemControlID.Visible = true;
                    textBoxLineItemControlID.Visible = true;

                    // The existing comment marks 0 as auto-increment. This gives a range of 0 to
                    // 999 here, against 1 to 9 in the _isIngenico branch.
                    numericUpDownLineItem.Minimum = 0;     // 0 : AutoIncrement

                    numericUpDownLineItem.Maximum = 999;

                    labelTotalLine.Visible = false;             // N/A ( for VeriFone )
                    textBoxTotalLine.Visible = false;           // N/A ( for VeriFone )

                    // Same keep-or-default pattern as the _isIngenico branch. Bottom line is the
                    // default here because the scrolling-line option is hidden.
                    if (radioButtonLineItem.Checked)
                        radioButtonLineItem.Checked = true;
                    else if (radioButtonBottomLine.Checked)
                        radioButtonBottomLine.Checked = true;
                    else
                    {
                        numericUpDownLineItem.Visible = false;
                        radioButtonBottomLine.Checked = true;
                    }

                    #endregion

                }

            }
        }

        /// <summary>
        /// Acts only when groupBoxInput becomes visible. If checkBoxIsInput is not checked, the
        /// group is hidden again straight away, so the group never stays visible without input
        /// enabled. If no input type is chosen yet, the T&amp;C and signature fields are hidden and
        /// Numeric is selected as the default.
        /// </summary>
        private void groupBoxInput_VisibleChanged(object sender, EventArgs e)
        {
            if (((GroupBox)sender).Visible)
            {
                if (this.checkBoxIsInput.Checked)
                {
                    if (this.radioButtonNumeric.Checked)
                        this.radioButtonNumeric.Checked = true;
                    else if (this.radioButtonAlpha.Checked)
                        this.radioButtonAlpha.Checked = true;
                    else if (this.radioButtonTAndC.Checked)
                        this.radioButtonTAndC.Checked = true;
                    else if (this.radioButtonSignature.Checked)
                        this.radioButtonSignature.Checked = true;
                    else
                    {
                        this.labelSignaturePrompt.Visible = false;
                        this.textBoxSignaturePrompt.Visible = false;
                        this.textBoxTCFileName.Visible = false;

                        this.radioButtonNumeric.Checked = true;
                    }
                }
                else
                {
                    this.groupBoxInput.Visible = false;
                }

            }
        }

        /// <summary>
        /// Keeps groupBoxInput's visibility equal to the check box state.
        /// </summary>
        private void checkBoxIsInput_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
                this.groupBoxInput.Visible = true;
            else
                this.groupBoxInput.Visible = false;
        }

        /// <summary>
        /// Runs for the button being unchecked as well as the one being checked. Each case sets its
        /// fields' visibility to rb.Checked, so moving from Numeric to TAndC hides the format, mask
        /// and length fields and shows the file-name box. Numeric and Alpha share the same set of
        /// fields.
        /// </summary>
        private void radioButtonInput_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;

            switch (rb.Name)
            {
                case "radioButtonNumeric":
                case "radioButtonAlpha":
                    this.labelFormat.Visible = rb.Checked;
                    this.textBoxFormat.Visible = rb.Checked;

                    this.labelMask.Visible = rb.Checked;
                    this.textBoxMask.Visible = rb.Checked;

                    this.labelMinLength.Visible = rb.Checked;
                    this.textBoxMinLength.Visible = rb.Checked;

                    this.labelMaxLength.Visible = rb.Checked;
                    this.textBoxMaxLength.Visible = rb.Checked;
                    break;

                case "radioButtonTAndC":
                    this.textBoxTCFileName.Visible = rb.Checked;
                    break;

                case "radioButtonSignature":
                    this.labelSignaturePrompt.Visible = rb.Checked;
                    this.textBoxSignaturePrompt.Visible = rb.Checked;
                    break;

            }
        }

        /// <summary>
        /// Builds the form definition and always ends by calling ProcessFormStart. _isIngenico uses
        /// the grid rows plus an optional single input. _isVeriFone only adds an optional bare
        /// signature input and assigns none of the control arrays. With neither flag set, only
        /// FormName is filled in.
        /// </summary>
        private void buttonFormSend_Click(object sender, EventArgs e)   // Start button
        {
            SlimCDTypeLib.DeviceFormRequest reqForms = new SlimCDTypeLib.DeviceFormRequest();

            reqForms.FormName = this.textBoxFormName.Text;

            if (this._isIngenico) // Ingenico :
            {
                List<SlimCDTypeLib.FormPrompt> listFormPrompt;
                List<SlimCDTypeLib.FormButton> listFormButton;
                List<SlimCDTypeLib.FormCheckBox> listCheckBox;
                List<SlimCDTypeLib.FormRadioButton> listRadioButton;
                List<SlimCDTypeLib.FormTextBox> listTextBox;

                GetControlsInfo(this.dataGridViewControls.Rows, out listFormPrompt, out listFormButton, out listCheckBox, out listRadioButton, out listTextBox);

                if (this.checkBoxIsInput.Checked)
                {
                    // Lengths are read only for numeric or alphanumeric input. int.TryParse leaves
                    // 0 when the text is blank or not a number, so "12" gives 12 and "abc" gives
                    // 0.
                    bool isNumeric_Or_AlphaNum = (this.radioButtonNumeric.Checked || this.radioButtonAlpha.Checked);

                    int minLength = 0;
                    int maxLength = 0;

                    if (isNumeric_Or_AlphaNum)
                    {
                        int.TryParse(this.textBoxMinLength.Text, out minLength);
                        int.TryParse(this.textBoxMaxLength.Text, out maxLength);
                    }

                    // Exactly one input is sent. CharacterMask takes the first character of the
                    // mask text, so "*#" gives '*'. It falls back to '0' when the box is empty or
                    // when the input is neither numeric nor alphanumeric.
                    reqForms.Inputs = new SlimCDTypeLib.FormInput[]
                    {
                        new SlimCDTypeLib.FormInput()
                        {
                            Id = null, 

                            IsNumeric = this.radioButtonNumeric.Checked,
                            IsAlphaNumeric = this.radioButtonAlpha.Checked,
                            IsTC = this.radioButtonTAndC.Checked,
                            IsSignature = this.radioButtonSignature.Checked,

                            TCFile = this.radioButtonTAndC.Checked ? string.Copy(this.textBoxTCFileName.Text) : null,

                            FormatSpecifier = isNumeric_Or_AlphaNum ? string.Copy(this.textBoxFormat.Text) : null,

                            CharacterMask = isNumeric_Or_AlphaNum ? (string.IsNullOrEmpty(this.textBoxMask.Text) ? '0' : this.textBoxMask.Text[0] ) : '0',

                            MinLength = minLength, //Or Zero 
                            MaxLength = maxLength  //Or Zero 
                        }
                    };

                    if (this.radioButtonSignature.Checked)
                    {
                        // Inserted at index 0 so the signature prompt comes before every label
                        // prompt taken from the grid.
                        listFormPrompt.Insert(0, new SlimCDTypeLib.FormPrompt() { Text = string.Copy(this.textBoxSignaturePrompt.Text), Visible = true });
                    }
                }
                else
                {
                    // With input turned off an empty array is sent rather than leaving Inputs
                    // unset.
                    reqForms.Inputs = new SlimCDTypeLib.FormInput[] { };
                }

                reqForms.Prompts = listFormPrompt.ToArray();
                reqForms.Buttons = listFormButton.ToArray();
                reqForms.CheckBoxes = listCheckBox.ToArray();
                reqForms.RadioButtons = listRadioButton.ToArray();
                reqForms.TextBoxes = listTextBox.ToArray();
            }
            else if (this._isVeriFone)    // VeriFone :
            {
                if (this.checkBoxIsSignature.Checked)
                {
                    // A FormInput with default values except IsSignature; no prompts or other
                    // controls are attached in this branch.
                    reqForms.Inputs = new SlimCDTypeLib.FormInput[] { new SlimCDTypeLib.FormInput() };
                    reqForms.Inputs[0].IsSignature = true;
                }
            }

            ProcessFormStart(reqForms);
        }

        private void buttonFormEnd_Click(object sender, EventArgs e)    // End button
        {
            // Ending needs an open session, and guid is the only record of one.
            if (this.guid == "")
            {
                MessageBox.Show("No form displayed.");
            }
            else ProcessFormEnd();
        }

        private void buttonGetFormReplies_Click(object sender, EventArgs e)
        {
            GetFormReplies();
        }


        /// <summary>
        /// The grid can show its editing control many times. Removing the handler before adding it
        /// keeps exactly one subscription, so one selection change does not run
        /// ControlType_SelectedIndexChanged more than once.
        /// </summary>
        private void dataGridViewControls_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var comboControl = e.Control as ComboBox;

            if (comboControl != null)
            {
                comboControl.SelectedIndexChanged -= new EventHandler(ControlType_SelectedIndexChanged);
                comboControl.SelectedIndexChanged += new EventHandler(ControlType_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Sets up the current row's cells for the chosen control type. ControlGroup is editable
        /// only for Radio. ControlChecked is editable for Check and Radio, and ControlClear for
        /// Label and TextBox. Cells that do not apply become read-only, three-state and
        /// Indeterminate; cells that do apply are reset to false, so changing a row's type discards
        /// its earlier check values. Any other text throws ArgumentException.
        /// </summary>
        private void ControlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selection = (string)((ComboBox)sender).SelectedItem;

            // SelectedItem can be null when the selection is cleared, and nothing is changed then.
            if (selection == null)
                return;

            // The sender is cast to the grid's combo editing control, and CurrentRow is the row
            // being edited.
            var dgvCells = ((DataGridViewComboBoxEditingControl)sender).EditingControlDataGridView.CurrentRow.Cells;

            switch (selection)
            {
                // The Indeterminate cells hold CheckState values, not bool. GetControlsInfo casts
                // each cell to bool only for the types where that cell is editable and holds false
                // or true.
                case "Label":                                   // Label
                    dgvCells["ControlGroup"].ReadOnly = true;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ReadOnly = true;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ThreeState = true;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Style.NullValue = CheckState.Indeterminate;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Value = CheckState.Indeterminate;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ReadOnly = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ThreeState = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Style.NullValue = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Value = false;
                    break;

                case "Button":                                  // Button
                    dgvCells["ControlGroup"].ReadOnly = true;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ReadOnly = true;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ThreeState = true;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Style.NullValue = CheckState.Indeterminate;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Value = CheckState.Indeterminate;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ReadOnly = true;   // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ThreeState = true; // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Style.NullValue = CheckState.Indeterminate;    // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Value = CheckState.Indeterminate;              // N/A
                    break;

                case "Check":                                   // CheckBox
                    dgvCells["ControlGroup"].ReadOnly = true;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ReadOnly = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ThreeState = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Style.NullValue = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Value = false;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ReadOnly = true;   // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ThreeState = true; // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Style.NullValue = CheckState.Indeterminate;    // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Value = CheckState.Indeterminate;              // N/A
                    break;

                case "Radio":                                   // RadioButton
                    dgvCells["ControlGroup"].ReadOnly = false;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ReadOnly = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ThreeState = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Style.NullValue = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Value = false;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ReadOnly = true;   // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ThreeState = true; // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Style.NullValue = CheckState.Indeterminate;    // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Value = CheckState.Indeterminate;              // N/A
                    break;

                case "TextBox":                                 // TextBox
                    dgvCells["ControlGroup"].ReadOnly = true;

                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ReadOnly = true;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).ThreeState = true;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Style.NullValue = CheckState.Indeterminate;  // N/A
                    ((DataGridViewCheckBoxCell)dgvCells["ControlChecked"]).Value = CheckState.Indeterminate;            // N/A

                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ReadOnly = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).ThreeState = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Style.NullValue = false;
                    ((DataGridViewCheckBoxCell)dgvCells["ControlClear"]).Value = false;
                    break;

                default:
                    throw new ArgumentException("Unknown Control Type: '" + selection + "'");
            }
        }   //ControlType_SelectedIndexChanged

        /// <summary>
        /// Update reads the grid in the same way as Start but always sends an empty Inputs array.
        /// It does not branch on the device flags and adds no signature prompt.
        /// </summary>
        private void buttonFormUpdate_Click(object sender, EventArgs e)     // Update button
        {
            if (this.guid == "")
            {
                MessageBox.Show("No form displayed.");
            }
            else
            {
                SlimCDTypeLib.DeviceFormRequest reqForms = new SlimCDTypeLib.DeviceFormRequest();
                reqForms.FormName = this.textBoxFormName.Text;
                reqForms.Inputs = new SlimCDTypeLib.FormInput[] { };

                List<SlimCDTypeLib.FormPrompt> listFormPrompt;
                List<SlimCDTypeLib.FormButton> listFormButton;
                List<SlimCDTypeLib.FormCheckBox> listCheckBox;
                List<SlimCDTypeLib.FormRadioButton> listRadioButton;
                List<SlimCDTypeLib.FormTextBox> listTextBox;

                GetControlsInfo(this.dataGridViewControls.Rows, out listFormPrompt, out listFormButton, out listCheckBox, out listRadioButton, out listTextBox);

                reqForms.Prompts = listFormPrompt.ToArray();
                reqForms.Buttons = listFormButton.ToArray();
                reqForms.CheckBoxes = listCheckBox.ToArray();
                reqForms.RadioButtons = listRadioButton.ToArray();
                reqForms.TextBoxes = listTextBox.ToArray();

                ProcessFormUpdate(reqForms);
            }
        }

        /// <summary>
        /// Splits the grid rows into five lists by ControlType, keeping row order within each list.
        /// Rows with no type, such as an unfilled last row, are skipped. Empty check cells count as
        /// false, while Id, Text and Group are cast straight from the cell and may be null. An
        /// unknown type throws ArgumentException, and no request is sent then.
        /// </summary>
        private void GetControlsInfo(DataGridViewRowCollection dgvRows, out List<SlimCDTypeLib.FormPrompt> listFormPrompt, out List<SlimCDTypeLib.FormButton> listFormButton, out List<SlimCDTypeLib.FormCheckBox> listCheckBox, out List<SlimCDTypeLib.FormRadioButton> listRadioButton, out List<SlimCDTypeLib.FormTextBox> listTextBox)
        {
            listFormPrompt = new List<SlimCDTypeLib.FormPrompt>();
            listFormButton = new List<SlimCDTypeLib.FormButton>();
            listCheckBox = new List<SlimCDTypeLib.FormCheckBox>();
            listRadioButton = new List<SlimCDTypeLib.FormRadioButton>();
            listTextBox = new List<SlimCDTypeLib.FormTextBox>();

            for (int rowIndex = 0; rowIndex < dgvRows.Count; rowIndex++)
            {
                var dgvCells = dgvRows[rowIndex].Cells;

                if (dgvCells["ControlType"].Value == null)
                    continue;

                // Label rows become prompts; Button, Check, Radio and TextBox rows become buttons,
                // check boxes, radio buttons and text boxes.
                switch ((string)dgvCells["ControlType"].Value)
                {
                    case "Label":
                        listFormPrompt.Add(new SlimCDTypeLib.FormPrompt()
                        {
                            Id = (string)dgvCells["ControlId"].Value,
                            Visible = ((dgvCells["ControlVisible"].Value != null) ? (bool)dgvCells["ControlVisible"].Value : false),
                            Clear = ((dgvCells["ControlClear"].Value != null) ? (bool)dgvCells["ControlClear"].Value : false),
                            Text = (string)dgvCells["ControlText"].Value 
                        });
                        break;

                    case "Button":
                        listFormButton.Add(new SlimCDTypeLib.FormButton()
                        {
                            Id = (string)dgvCells["ControlId"].Value,
                            Visible = ((dgvCells["ControlVisible"].Value != null) ? (bool)dgvCells["ControlVisible"].Value : false),
                            Text = (string)dgvCells["ControlText"].Value 
                        });
                        break;

                    case "Check":
                        listCheckBox.Add(new SlimCDTypeLib.FormCheckBox()
                        {
                            Id = (string)dgvCells["ControlId"].Value,
                            Checked = ((dgvCells["ControlChecked"].Value != null) ? (bool)dgvCells["ControlChecked"].Value : false),
                            Visible = ((dgvCells["ControlVisible"].Value != null) ? (bool)dgvCells["ControlVisible"].Value : false),
                            Text = (string)dgvCells["ControlText"].Value 
                        });
                        break;

                    case "Radio":
                        listRadioButton.Add(new SlimCDTypeLib.FormRadioButton()
                        {
                            Id = (string)dgvCells["ControlId"].Value,
                            Checked = ((dgvCells["ControlChecked"].Value != null) ? (bool)dgvCells["ControlChecked"].Value : false),
                            Visible = ((dgvCells["ControlVisible"].Value != null) ? (bool)dgvCells["ControlVisible"].Value : false),
                            Group = (string)dgvCells["ControlGroup"].Value,
                            Text = (string)dgvCells["ControlText"].Value 
                        });
                        break;

                    case "TextBox":

                        listTextBox.Add(new SlimCDTypeLib.FormTextBox()
                        {
                            Id = (string)dgvCells["ControlId"].Value,
                            Visible = ((dgvCells["ControlVisible"].Value != null) ? (bool)dgvCells["ControlVisible"].Value : false),
                            Clear = ((dgvCells["ControlClear"].Value != null) ? (bool)dgvCells["ControlClear"].Value : false),
                            Text = (string)dgvCells["ControlText"].Value
                        });

                        // Turns a typed backslash followed by n into a real newline, so
                        // "Line1\nLine2" entered in a cell becomes two lines. Only TextBox rows
                        // get this conversion, and a null Text is left null.
                        if (listTextBox[listTextBox.Count - 1].Text != null)
                            listTextBox[listTextBox.Count - 1].Text = listTextBox[listTextBox.Count - 1].Text.Replace("\\n", "\n");

                        break;

                    default:
                        throw new ArgumentException("Unknown control type.");
                }
            }
        }   //GetControlsInfo


        /// <summary>
        /// Handles both the checked and the unchecked button. The line-item option shows the number
        /// spinner. Scrolling line shows the total-line fields, so leaving it hides them again.
        /// Bottom line changes nothing on its own.
        /// </summary>
        private void radioButtonLineItem_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;

            switch (rb.Name)
            {
                case "radioButtonLineItem":
                    this.numericUpDownLineItem.Visible = rb.Checked;
                    break;

                case "radioButtonBottomLine":

                    break;

                case "radioButtonScrollingLine":
                    this.labelTotalLine.Visible = rb.Checked;
                    this.textBoxTotalLine.Visible = rb.Checked;
                    break;

            }
        }

    }
}
