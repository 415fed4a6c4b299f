namespace C2WinUI.Dialogs
{
    partial class CDlgQuickTourBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label m_wndLabelPageCounter;
        protected C2WinUI.Controls.C2ButtonDark m_wndButtonClose;
        protected C2WinUI.Controls.C2ButtonDark m_wndButtonPrevious;
        protected C2WinUI.Controls.C2ButtonDark m_wndButtonNext;
        protected C2WinUI.Controls.CCtrlWebBrowserInfoBox m_wndWebBrowser;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDlgQuickTourBase));
            this.m_wndButtonClose = new C2WinUI.Controls.C2ButtonDark();
            this.m_wndButtonPrevious = new C2WinUI.Controls.C2ButtonDark();
            this.m_wndButtonNext = new C2WinUI.Controls.C2ButtonDark();
            this.m_wndLabelPageCounter = new System.Windows.Forms.Label();
            this.m_wndWebBrowser = new C2WinUI.Controls.CCtrlWebBrowserInfoBox();
            this.SuspendLayout();
            // 
            // m_wndButtonClose
            // 
            this.m_wndButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndButtonClose.Border = true;
            this.m_wndButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_wndButtonClose.DisplayFocuseCues = true;
            this.m_wndButtonClose.FlatAppearance.BorderSize = 0;
            this.m_wndButtonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.m_wndButtonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.m_wndButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_wndButtonClose.Location = new System.Drawing.Point(616, 533);
            this.m_wndButtonClose.Name = "m_wndButtonClose";
            this.m_wndButtonClose.Size = new System.Drawing.Size(75, 23);
            this.m_wndButtonClose.State = System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            this.m_wndButtonClose.Style = C2WinUI.Controls.EnumButtonStyle.Normal;
            this.m_wndButtonClose.TabIndex = 2;
            this.m_wndButtonClose.Text = "Close";
            this.m_wndButtonClose.UseVisualStyleBackColor = true;
            this.m_wndButtonClose.Click += new System.EventHandler(this.OnButtonCloseClick);
            // 
            // m_wndButtonPrevious
            // 
            this.m_wndButtonPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndButtonPrevious.Border = true;
            this.m_wndButtonPrevious.DisplayFocuseCues = true;
            this.m_wndButtonPrevious.FlatAppearance.BorderSize = 0;
            this.m_wndButtonPrevious.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.m_wndButtonPrevious.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.m_wndButtonPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_wndButtonPrevious.Location = new System.Drawing.Point(454, 533);
            this.m_wndButtonPrevious.Name = "m_wndButtonPrevious";
            this.m_wndButtonPrevious.Size = new System.Drawing.Size(75, 23);
            this.m_wndButtonPrevious.State = System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            this.m_wndButtonPrevious.Style = C2WinUI.Controls.EnumButtonStyle.Normal;
            this.m_wndButtonPrevious.TabIndex = 1;
            this.m_wndButtonPrevious.Text = "<< Previous";
            this.m_wndButtonPrevious.UseVisualStyleBackColor = true;
            this.m_wndButtonPrevious.Click += new System.EventHandler(this.m_wndButtonPrevious_Click);
            // 
            // m_wndButtonNext
            // 
            this.m_wndButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndButtonNext.Border = true;
            this.m_wndButtonNext.DisplayFocuseCues = true;
            this.m_wndButtonNext.FlatAppearance.BorderSize = 0;
            this.m_wndButtonNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.m_wndButtonNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.m_wndButtonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_wndButtonNext.Location = new System.Drawing.Point(535, 533);
            this.m_wndButtonNext.Name = "m_wndButtonNext";
            this.m_wndButtonNext.Size = new System.Drawing.Size(75, 23);
            this.m_wndButtonNext.State = System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            this.m_wndButtonNext.Style = C2WinUI.Controls.EnumButtonStyle.Normal;
            this.m_wndButtonNext.TabIndex = 0;
            this.m_wndButtonNext.Text = "Next >>";
            this.m_wndButtonNext.UseVisualStyleBackColor = true;
            this.m_wndButtonNext.Click += new System.EventHandler(this.m_wndButtonNext_Click);
            // 
            // m_wndLabelPageCounter
            // 
            this.m_wndLabelPageCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_wndLabelPageCounter.Font = new System.Drawing.Font("Arial", 8.25F);
            this.m_wndLabelPageCounter.Location = new System.Drawing.Point(12, 538);
            this.m_wndLabelPageCounter.Name = "m_wndLabelPageCounter";
            this.m_wndLabelPageCounter.Size = new System.Drawing.Size(87, 13);
            this.m_wndLabelPageCounter.TabIndex = 5;
            // 
            // m_wndWebBrowser
            // 
            this.m_wndWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wndWebBrowser.FileNames = new string[0];
            this.m_wndWebBrowser.FilesDirPath = "";
            this.m_wndWebBrowser.HideScrollbars = true;
            this.m_wndWebBrowser.Location = new System.Drawing.Point(12, 12);
            this.m_wndWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.m_wndWebBrowser.Name = "m_wndWebBrowser";
            this.m_wndWebBrowser.ScrollBarsEnabled = false;
            this.m_wndWebBrowser.Size = new System.Drawing.Size(679, 515);
            this.m_wndWebBrowser.TabIndex = 6;
            this.m_wndWebBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.m_wndWebBrowser_Navigated);
            // 
            // CDlgQuickTourBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.m_wndButtonClose;
            this.ClientSize = new System.Drawing.Size(700, 565);
            this.Controls.Add(this.m_wndWebBrowser);
            this.Controls.Add(this.m_wndLabelPageCounter);
            this.Controls.Add(this.m_wndButtonNext);
            this.Controls.Add(this.m_wndButtonClose);
            this.Controls.Add(this.m_wndButtonPrevious);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDlgQuickTourBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CDlgQuickTourBase";
            this.Load += new System.EventHandler(this.CDlgQuickTour_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
