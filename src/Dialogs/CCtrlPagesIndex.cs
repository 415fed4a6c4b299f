using System.Collections.Generic;
using System.Windows.Forms;

namespace C2WinUI.Dialogs
{
   /// <summary>
   /// The index of a wizard's pages: one item a page, stacked top to bottom in Add order.
   /// </summary>
   public class CCtrlPagesIndex : UserControl
   {
      private List<CCtrlIndexItem> m_listItems = new List<CCtrlIndexItem>();

      /// <summary>
      /// The items in Add order.
      /// </summary>
      public IList<CCtrlIndexItem> IndexControls
      {
         get { return m_listItems.AsReadOnly(); }
      }

      /// <summary>
      /// Removes every item, from the control too.
      /// </summary>
      public void Clear()
      {
         foreach (CCtrlIndexItem item in m_listItems)
         {
            item.Dispose();
         }
         m_listItems.Clear();
      }

      /// <summary>
      /// Appends an item that shows the page's Text; a click on it selects the page.
      /// </summary>
      public void Add(TabPage page)
      {
         CCtrlIndexItem item = new CCtrlIndexItem(page);
         item.Location = new System.Drawing.Point(0, m_listItems.Count * item.Height);
         item.Width = Width;
         item.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         m_listItems.Add(item);
         Controls.Add(item);
      }
   }
}
