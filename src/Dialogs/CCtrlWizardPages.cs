using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C2WinUI.Dialogs
{
   public class CCtrlWizardPages : TabControl
   {
      public CCtrlWizardPages()
      {
         InitializeComponent();
         // Multiline keeps all tabs on rows rather than showing scroll arrows.
         Multiline = true;
      }

      protected override void WndProc(ref Message m)
      {
         // TCM_ADJUSTRECT, to hide the tab headers at runtime
         if (m.Msg == 0x1328 && !DesignMode)
         {
            m.Result = new IntPtr(1);
            return;
         }
         base.WndProc(ref m);
      }

      private System.ComponentModel.IContainer components;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }

      #endregion
   }
}
