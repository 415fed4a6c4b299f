namespace C2WinUI.Dialogs
{
    partial class CDlgErrorReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label m_wndLabelMessage;
        private System.Windows.Forms.TextBox m_wndTextDetails;
        private System.Windows.Forms.Button m_wndButtonOk;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_wndLabelMessage = new System.Windows.Forms.Label();
            this.m_wndTextDetails = new System.Windows.Forms.TextBox();
            this.m_wndButtonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_wndLabelMessage
            // 
            this.m_wndLabelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndLabelMessage.Location = new System.Drawing.Point(12, 12);
            this.m_wndLabelMessage.Name = "m_wndLabelMessage";
            this.m_wndLabelMessage.Size = new System.Drawing.Size(456, 39);
            this.m_wndLabelMessage.TabIndex = 0;
            // 
            // m_wndTextDetails
            // 
            this.m_wndTextDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndTextDetails.Location = new System.Drawing.Point(12, 54);
            this.m_wndTextDetails.Multiline = true;
            this.m_wndTextDetails.Name = "m_wndTextDetails";
            this.m_wndTextDetails.ReadOnly = true;
            this.m_wndTextDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.m_wndTextDetails.Size = new System.Drawing.Size(456, 200);
            this.m_wndTextDetails.TabIndex = 2;
            this.m_wndTextDetails.WordWrap = false;
            // 
            // m_wndButtonOk
            // 
            this.m_wndButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_wndButtonOk.Location = new System.Drawing.Point(393, 262);
            this.m_wndButtonOk.Name = "m_wndButtonOk";
            this.m_wndButtonOk.Size = new System.Drawing.Size(75, 23);
            this.m_wndButtonOk.TabIndex = 1;
            this.m_wndButtonOk.Text = "OK";
            this.m_wndButtonOk.UseVisualStyleBackColor = true;
            // 
            // CDlgErrorReport
            // 
            this.AcceptButton = this.m_wndButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_wndButtonOk;
            this.ClientSize = new System.Drawing.Size(480, 297);
            this.Controls.Add(this.m_wndButtonOk);
            this.Controls.Add(this.m_wndTextDetails);
            this.Controls.Add(this.m_wndLabelMessage);
            this.MinimizeBox = false;
            this.Name = "CDlgErrorReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Error";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
