/*
 * Edits a list of image descriptors: the constructor copies the given collection into the list
 * box, Add appends one descriptor per file picked in a multi-select open dialog, Remove deletes
 * the selected entry, and Result builds a fresh collection from the list on each read. Because the
 * list box is sorted, Result follows list order rather than insertion order.
 */
using System;
using System.Windows.Forms;

namespace C2WinUI.Controls.Design
{
    public partial class CDlgImageCollectionEditor : Form
    {
        public CDlgImageCollectionEditor(C2ImageCollection items)
        {
            InitializeComponent();
            foreach (C2ImageDesc  i in items)
            {
                m_wndFiles.Items.Add(i);
            }
            // Selecting index 0 in an empty list would throw.
            if (m_wndFiles.Items.Count > 0)
            {
              m_wndFiles.SelectedIndex =  0;
            }
        }

        public C2ImageCollection Result
        {
            get
            {
                C2ImageCollection cr = new C2ImageCollection();
                foreach (C2ImageDesc i in m_wndFiles.Items)
                {
                    cr.Add(i);
                }
                return cr;
            }
        }

        private void m_wndButtonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void m_wndButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
               if (DialogResult.OK != m_wndFileOpen.ShowDialog())
                   return;
               foreach (string s in m_wndFileOpen.FileNames)
               {
                   C2ImageDesc d = new C2ImageDesc(s);
                   m_wndFiles.Items.Add(d);
               }
            }
            catch (System.Exception ex)
            {
                // Descriptors added before a failing file stay in the list.
                MessageBox.Show(ex.Message);
            }
        }

        private void m_wndButtonRemove_Click(object sender, EventArgs e)
        {
            int index = m_wndFiles.SelectedIndex;
            if (index < 0)
                return;
            C2ImageDesc desc = m_wndFiles.Items[index] as C2ImageDesc;
            m_wndFiles.Items.Remove(desc);
            if (m_wndFiles.Items.Count > 0)
            {
              // Selects the previous entry: removing index 3 selects 2, and removing index 0
              // selects the new first item.
              m_wndFiles.SelectedIndex = Math.Max(0, index-1);
            }
        }
    }
}
