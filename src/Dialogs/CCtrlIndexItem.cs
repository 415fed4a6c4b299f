using System;
using System.Drawing;
using System.Windows.Forms;

namespace C2WinUI.Dialogs
{
   /// <summary>
   /// One entry of CCtrlPagesIndex: shows its page's Text, bold while Active, and selects the page
   /// in its tab control when clicked.
   /// </summary>
   public class CCtrlIndexItem : Button
   {
      private TabPage m_page;
      private bool m_bActive;

      public CCtrlIndexItem(TabPage page)
      {
         m_page = page;
         Text = page.Text;
         Height = 24;
         TextAlign = ContentAlignment.MiddleLeft;
         FlatStyle = FlatStyle.Flat;
         FlatAppearance.BorderSize = 0;
         TabStop = false;
      }

      public bool Active
      {
         get { return m_bActive; }
         set
         {
            m_bActive = value;
            Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular);
         }
      }

      protected override void OnClick(EventArgs e)
      {
         TabControl tabControl = m_page.Parent as TabControl;
         if (tabControl != null)
         {
            tabControl.SelectedTab = m_page;
         }
         base.OnClick(e);
      }
   }
}
