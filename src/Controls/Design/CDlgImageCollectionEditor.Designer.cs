using System;
namespace C2WinUI.Controls.Design
{
    partial class CDlgImageCollectionEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.OpenFileDialog m_wndFileOpen;
        private System.Windows.Forms.ListBox m_wndFiles;
        private System.Windows.Forms.Button m_wndButtonAdd;
        private System.Windows.Forms.Button m_wndButtonOk;
        private System.Windows.Forms.Button m_wndButtonCancel;
        private System.Windows.Forms.Button m_wndButtonRemove;
       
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
           this.m_wndFileOpen = new System.Windows.Forms.OpenFileDialog();
           this.m_wndFiles = new System.Windows.Forms.ListBox();
           this.m_wndButtonAdd = new System.Windows.Forms.Button();
           this.m_wndButtonOk = new System.Windows.Forms.Button();
           this.m_wndButtonCancel = new System.Windows.Forms.Button();
           this.m_wndButtonRemove = new System.Windows.Forms.Button();
           this.SuspendLayout();
           // 
           // m_wndFileOpen
           // 
           this.m_wndFileOpen.FileName = "*.*";
           this.m_wndFileOpen.Filter = "PNG|*.png|JPG|*.jpg|All files|*.*";
           this.m_wndFileOpen.Multiselect = true;
           // 
           // m_wndFiles
           // 
           this.m_wndFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
           this.m_wndFiles.FormattingEnabled = true;
           this.m_wndFiles.Location = new System.Drawing.Point(22, 12);
           this.m_wndFiles.Name = "m_wndFiles";
           this.m_wndFiles.Size = new System.Drawing.Size(261, 277);
           this.m_wndFiles.Sorted = true;
           this.m_wndFiles.TabIndex = 0;
           // 
           // m_wndButtonAdd
           // 
           this.m_wndButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
           this.m_wndButtonAdd.Location = new System.Drawing.Point(289, 12);
           this.m_wndButtonAdd.Name = "m_wndButtonAdd";
           this.m_wndButtonAdd.Size = new System.Drawing.Size(75, 23);
           this.m_wndButtonAdd.TabIndex = 0;
           this.m_wndButtonAdd.Text = "Add...";
           this.m_wndButtonAdd.UseVisualStyleBackColor = true;
           this.m_wndButtonAdd.Click += new System.EventHandler(this.m_wndButtonAdd_Click);
           // 
           // m_wndButtonOk
           // 
           this.m_wndButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
           this.m_wndButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
           this.m_wndButtonOk.Location = new System.Drawing.Point(289, 237);
           this.m_wndButtonOk.Name = "m_wndButtonOk";
           this.m_wndButtonOk.Size = new System.Drawing.Size(75, 23);
           this.m_wndButtonOk.TabIndex = 2;
           this.m_wndButtonOk.Text = "OK";
           this.m_wndButtonOk.UseVisualStyleBackColor = true;
           this.m_wndButtonOk.Click += new System.EventHandler(this.m_wndButtonOk_Click);
           // 
           // m_wndButtonCancel
           // 
           this.m_wndButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
           this.m_wndButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
           this.m_wndButtonCancel.Location = new System.Drawing.Point(289, 266);
           this.m_wndButtonCancel.Name = "m_wndButtonCancel";
           this.m_wndButtonCancel.Size = new System.Drawing.Size(75, 23);
           this.m_wndButtonCancel.TabIndex = 3;
           this.m_wndButtonCancel.Text = "Cancel";
           this.m_wndButtonCancel.UseVisualStyleBackColor = true;
           // 
           // m_wndButtonRemove
           // 
           this.m_wndButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
           this.m_wndButtonRemove.Location = new System.Drawing.Point(289, 41);
           this.m_wndButtonRemove.Name = "m_wndButtonRemove";
           this.m_wndButtonRemove.Size = new System.Drawing.Size(75, 23);
           this.m_wndButtonRemove.TabIndex = 1;
           this.m_wndButtonRemove.Text = "Remove...";
           this.m_wndButtonRemove.UseVisualStyleBackColor = true;
           this.m_wndButtonRemove.Click += new System.EventHandler(this.m_wndButtonRemove_Click);
           // 
           // CDlgImageCollectionEditor
           // 
           this.AcceptButton = this.m_wndButtonOk;
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.CancelButton = this.m_wndButtonCancel;
           this.ClientSize = new System.Drawing.Size(376, 305);
           this.Controls.Add(this.m_wndButtonRemove);
           this.Controls.Add(this.m_wndButtonCancel);
           this.Controls.Add(this.m_wndButtonOk);
           this.Controls.Add(this.m_wndButtonAdd);
           this.Controls.Add(this.m_wndFiles);
           this.Name = "CDlgImageCollectionEditor";
           this.Text = "CalneLia Image Collection Editor";
           this.ResumeLayout(false);
        }
        #endregion
    }
}
