namespace C2WinUI.Dialogs
{
    partial class CDlgWizardBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CCtrlWizardPages m_wndTabControl;
        public System.Windows.Forms.Button m_wndButtonNext;
        public System.Windows.Forms.Button m_wndButtonPrevious;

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
            this.m_wndButtonNext = new System.Windows.Forms.Button();
            this.m_wndButtonPrevious = new System.Windows.Forms.Button();
            this.m_wndTabControl = new CCtrlWizardPages();
            this.SuspendLayout();
            // 
            // m_wndButtonNext
            // 
            this.m_wndButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndButtonNext.Location = new System.Drawing.Point(419, 276);
            this.m_wndButtonNext.Name = "m_wndButtonNext";
            this.m_wndButtonNext.Size = new System.Drawing.Size(75, 23);
            this.m_wndButtonNext.TabIndex = 1;
            this.m_wndButtonNext.Text = "Next";
            this.m_wndButtonNext.UseVisualStyleBackColor = true;
            this.m_wndButtonNext.Click += new System.EventHandler(this.m_wndButtonNext_Click);
            // 
            // m_wndButtonPrevious
            // 
            this.m_wndButtonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndButtonPrevious.Location = new System.Drawing.Point(338, 276);
            this.m_wndButtonPrevious.Name = "m_wndButtonPrevious";
            this.m_wndButtonPrevious.Size = new System.Drawing.Size(75, 23);
            this.m_wndButtonPrevious.TabIndex = 3;
            this.m_wndButtonPrevious.Text = "< Back";
            this.m_wndButtonPrevious.UseVisualStyleBackColor = true;
            this.m_wndButtonPrevious.Click += new System.EventHandler(this.m_wndButtonPrevious_Click);
            // 
            // m_wndTabControl
            // 
            this.m_wndTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndTabControl.Location = new System.Drawing.Point(12, 12);
            this.m_wndTabControl.Name = "m_wndTabControl";
            this.m_wndTabControl.SelectedIndex = 0;
            this.m_wndTabControl.Size = new System.Drawing.Size(485, 258);
            this.m_wndTabControl.TabIndex = 0;
            this.m_wndTabControl.SelectedIndexChanged += new System.EventHandler(this.m_wndTabControl_SelectedIndexChanged);
            // 
            // CDlgWizardBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 307);
            this.Controls.Add(this.m_wndButtonPrevious);
            this.Controls.Add(this.m_wndButtonNext);
            this.Controls.Add(this.m_wndTabControl);
            this.Name = "CDlgWizardBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CDlgWizardBase";
            this.ResumeLayout(false);
        }

        #endregion

    }
}
