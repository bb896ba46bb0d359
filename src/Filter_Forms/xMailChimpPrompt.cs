/*
 * Shows a modal dialog that fetches the mail lists for an API key through the PerceptiveMCAPI
 * lists call, displays them by name and hands back the chosen list's ID. ShowForm clears the
 * static listID, shows the dialog, disposes it and returns listID. Continue stores the selected
 * item's ID there and Cancel clears it. Because listID is static, the value written by the
 * instance's handlers is still readable by ShowForm after the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Filter_Forms
{
    public class xMailChimpPrompt : XtraForm
    {
        List<MailChimpList> aList;
        string apiKey;
        static string listID;

        private SimpleButton btnCancel;
        private SimpleButton btnUseFilter;
        private ListBoxControl lsbMailList;
        private LabelControl labelControl1;
        private LabelControl lblError;
        private System.ComponentModel.IContainer components = null;

        public xMailChimpPrompt(string key)
        {
            InitializeComponent();
            apiKey = key;
        }

        private void xMailChimpPrompt_Load(object sender, EventArgs e)
        {
            aList = new List<MailChimpList>();
            // An empty key skips the call, so the box binds to an empty list and the error label
            // stays hidden.
            if (apiKey != "")
            {
                PerceptiveMCAPI.Types.listsInput input = new PerceptiveMCAPI.Types.listsInput(apiKey);
                PerceptiveMCAPI.Methods.lists call = new PerceptiveMCAPI.Methods.lists(input);

                PerceptiveMCAPI.Types.listsOutput output = call.Execute();
                // A call that returns no lists shows the error label and leaves the box empty.
                if (output.result.Count > 0)
                {
                    foreach (PerceptiveMCAPI.Types.listsResults r in output.result)
                    {
                        var ml = new MailChimpList();
                        ml.ID = r.id;
                        ml.Name = r.name;
                        aList.Add(ml);
                    }
                }
                else
                    lblError.Visible = true;
            }
            lsbMailList.DataSource = aList;
            lsbMailList.DisplayMember = "Name";
            lsbMailList.ValueMember = "ID";
            // Starts with no selection, so Continue shows the prompt message until the user picks
            // a list.
            lsbMailList.SelectedIndex = -1;
        }

        /// <summary>
        /// Returns the static listID, which is shared by every instance, is cleared before the dialog
        /// opens and holds whatever Continue stored, or empty otherwise.
        /// </summary>
        public static string ShowForm(string apiKey)
        {
            listID = "";
            xMailChimpPrompt aPrompt = new xMailChimpPrompt(apiKey);
            aPrompt.ShowDialog();
            aPrompt.Dispose();
            return listID;
        }

        private void lsbMailList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnUseFilter_Click(object sender, EventArgs e)
        {
            var aItem = (MailChimpList)lsbMailList.SelectedItem;
            if (aItem == null)
                XtraMessageBox.Show("Please select your List.");
            else
            {
                listID = aItem.ID;
                // Setting DialogResult closes the modal dialog, and control returns to ShowForm,
                // which reads listID.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            listID = "";
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new SimpleButton();
            this.btnUseFilter = new SimpleButton();
            this.lsbMailList = new ListBoxControl();
            this.labelControl1 = new LabelControl();
            this.lblError = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lsbMailList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(217, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnUseFilter
            // 
            this.btnUseFilter.Location = new Point(217, 12);
            this.btnUseFilter.Name = "btnUseFilter";
            this.btnUseFilter.Size = new Size(75, 23);
            this.btnUseFilter.TabIndex = 6;
            this.btnUseFilter.Text = "Continue";
            this.btnUseFilter.Click += new EventHandler(this.btnUseFilter_Click);
            // 
            // lsbMailList
            // 
            this.lsbMailList.Location = new Point(12, 31);
            this.lsbMailList.Name = "lsbMailList";
            this.lsbMailList.Size = new Size(170, 214);
            this.lsbMailList.TabIndex = 5;
            this.lsbMailList.SelectedIndexChanged += new EventHandler(this.lsbMailList_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(148, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Select Your MailChimp List";
            // 
            // lblError
            // 
            this.lblError.Location = new Point(12, 264);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(181, 26);
            this.lblError.TabIndex = 8;
            this.lblError.Text = "Unable to load your MailChimp List.\r\nPlease verify your MailChimp API key.";
            this.lblError.Visible = false;
            // 
            // xMailChimpPrompt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(374, 312);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUseFilter);
            this.Controls.Add(this.lsbMailList);
            this.Controls.Add(this.labelControl1);
            this.Name = "xMailChimpPrompt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xMailChimpPrompt";
            this.Load += new EventHandler(this.xMailChimpPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lsbMailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// The list box shows Name and uses ID as the item's value.
    /// </summary>
    public class MailChimpList
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
