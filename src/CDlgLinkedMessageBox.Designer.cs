namespace C2WinUI
{
    partial class CDlgLinkedMessageBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button m_wndBtnOk;
        private System.Windows.Forms.Button m_wndBtnNo;
        private System.Windows.Forms.Button m_wndBtnCancel;
        private System.Windows.Forms.LinkLabel m_wndLinkLabel;
        private System.Windows.Forms.Panel m_wndPanelButtons;
        private System.Windows.Forms.PictureBox m_wndPicBoxIcon;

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

        private void InitializeComponent()
        {
            this.m_wndBtnOk = new System.Windows.Forms.Button();
            this.m_wndBtnNo = new System.Windows.Forms.Button();
            this.m_wndBtnCancel = new System.Windows.Forms.Button();
            this.m_wndLinkLabel = new System.Windows.Forms.LinkLabel();
            this.m_wndPanelButtons = new System.Windows.Forms.Panel();
            this.m_wndPicBoxIcon = new System.Windows.Forms.PictureBox();
            this.m_wndPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_wndPicBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // m_wndBtnOk
            // 
            this.m_wndBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndBtnOk.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.m_wndBtnOk.Location = new System.Drawing.Point(164, 12);
            this.m_wndBtnOk.Name = "m_wndBtnOk";
            this.m_wndBtnOk.Size = new System.Drawing.Size(87, 26);
            this.m_wndBtnOk.TabIndex = 0;
            this.m_wndBtnOk.Text = "Yes";
            this.m_wndBtnOk.UseVisualStyleBackColor = true;
            // 
            // m_wndBtnNo
            // 
            this.m_wndBtnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndBtnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.m_wndBtnNo.Location = new System.Drawing.Point(259, 12);
            this.m_wndBtnNo.Name = "m_wndBtnNo";
            this.m_wndBtnNo.Size = new System.Drawing.Size(87, 26);
            this.m_wndBtnNo.TabIndex = 1;
            this.m_wndBtnNo.Text = "No";
            this.m_wndBtnNo.UseVisualStyleBackColor = true;
            // 
            // m_wndBtnCancel
            // 
            this.m_wndBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_wndBtnCancel.Location = new System.Drawing.Point(354, 12);
            this.m_wndBtnCancel.Name = "m_wndBtnCancel";
            this.m_wndBtnCancel.Size = new System.Drawing.Size(87, 26);
            this.m_wndBtnCancel.TabIndex = 2;
            this.m_wndBtnCancel.Text = "Cancel";
            this.m_wndBtnCancel.UseVisualStyleBackColor = true;
            // 
            // m_wndLinkLabel
            // 
            this.m_wndLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndLinkLabel.BackColor = System.Drawing.SystemColors.Window;
            this.m_wndLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_wndLinkLabel.Location = new System.Drawing.Point(65, 28);
            this.m_wndLinkLabel.Name = "m_wndLinkLabel";
            this.m_wndLinkLabel.Size = new System.Drawing.Size(358, 153);
            this.m_wndLinkLabel.TabIndex = 3;
            this.m_wndLinkLabel.TabStop = true;
            this.m_wndLinkLabel.Text = "Some text";
            this.m_wndLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelLinkClicked);
            // 
            // m_wndPanelButtons
            // 
            this.m_wndPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndPanelButtons.BackColor = System.Drawing.SystemColors.Control;
            this.m_wndPanelButtons.Controls.Add(this.m_wndBtnCancel);
            this.m_wndPanelButtons.Controls.Add(this.m_wndBtnNo);
            this.m_wndPanelButtons.Controls.Add(this.m_wndBtnOk);
            this.m_wndPanelButtons.Location = new System.Drawing.Point(0, 179);
            this.m_wndPanelButtons.Name = "m_wndPanelButtons";
            this.m_wndPanelButtons.Size = new System.Drawing.Size(451, 50);
            this.m_wndPanelButtons.TabIndex = 4;
            // 
            // m_wndPicBoxIcon
            // 
            this.m_wndPicBoxIcon.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
            this.m_wndPicBoxIcon.Location = new System.Drawing.Point(26, 27);
            this.m_wndPicBoxIcon.Name = "m_wndPicBoxIcon";
            this.m_wndPicBoxIcon.Size = new System.Drawing.Size(System.Drawing.SystemIcons.Warning.Height, System.Drawing.SystemIcons.Warning.Width);
            this.m_wndPicBoxIcon.TabIndex = 5;
            this.m_wndPicBoxIcon.TabStop = false;
            // 
            // CDlgLinkedMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(450, 228);
            this.Controls.Add(this.m_wndPicBoxIcon);
            this.Controls.Add(this.m_wndPanelButtons);
            this.Controls.Add(this.m_wndLinkLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDlgLinkedMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reset mailbox migration state";
            this.m_wndPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_wndPicBoxIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
