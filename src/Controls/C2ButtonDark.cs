/*
 * Draws a push button itself through ButtonRenderer instead of the base Button's painting, with an
 * optional frame and an optional small drop-down arrow. The mouse handlers move a private visual
 * state between Normal, Hot and Pressed. Each property setter invalidates, so OnPaint redraws with
 * the new value. A disabled button always paints as Disabled, whatever state is stored.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace C2WinUI.Controls
{
    /// <summary>
    /// A button that draws itself with ButtonRenderer in its State, which follows the mouse.
    /// </summary>
    public class C2ButtonDark : Button
    {
        private bool m_bBorder = true;
        private bool m_bDisplayFocuseCues = true;
        /// <summary>
        /// Only the mouse handlers and the State setter change this. OnPaint reads it and draws
        /// Disabled while the control is disabled, but does not overwrite it.
        /// </summary>
        private PushButtonState m_state = PushButtonState.Normal;
        private EnumButtonStyle m_style = EnumButtonStyle.Normal;

        public bool Border
        {
            get { return m_bBorder; }
            set { m_bBorder = value; Invalidate(); }
        }

        public bool DisplayFocuseCues
        {
            get { return m_bDisplayFocuseCues; }
            set { m_bDisplayFocuseCues = value; Invalidate(); }
        }

        public PushButtonState State
        {
            get { return m_state; }
            set { m_state = value; Invalidate(); }
        }

        public EnumButtonStyle Style
        {
            get { return m_style; }
            set { m_style = value; Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            // The code sets the property instead of the field, so Invalidate runs and the hot look
            // appears at once.
            State = PushButtonState.Hot;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            State = PushButtonState.Normal;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button presses the face; a right press leaves it as it was.
                State = PushButtonState.Pressed;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release over the button goes back to Hot, and a release after dragging off it goes
            // to Normal. For example, a release at (-5, 10) lies outside ClientRectangle and gives
            // Normal.
            State = ClientRectangle.Contains(e.Location) ? PushButtonState.Hot : PushButtonState.Normal;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The stored state is kept, so when the button is enabled again it paints with the
            // last mouse state.
            PushButtonState state = Enabled ? m_state : PushButtonState.Disabled;
            Rectangle rcFace = ClientRectangle;
            if (!m_bBorder)
            {
                // The renderer always frames the face; drawn larger, the frame falls outside the
                // control.
                rcFace.Inflate(3, 3);
            }
            // The parent's background is painted first, so any area that the button face does not
            // cover shows the parent.
            ButtonRenderer.DrawParentBackground(e.Graphics, ClientRectangle, this);
            // Focus cues are drawn only when DisplayFocuseCues is set and the control has focus.
            ButtonRenderer.DrawButton(e.Graphics, rcFace, Text, Font, m_bDisplayFocuseCues && Focused, state);
            if (m_style == EnumButtonStyle.DropDown)
            {
                // The arrow sits 12 pixels from the right edge and is centred vertically. For a
                // button 23 high, iY = 23 / 2 - 1 = 10, which gives the points (W-12,10), (W-5,10)
                // and (W-9,14): a downward triangle 7 wide and 4 tall.
                int iX = ClientRectangle.Right - 12;
                int iY = ClientRectangle.Height / 2 - 1;
                // The arrow turns gray when the button is disabled, to match the renderer's
                // disabled text.
                using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                {
                    e.Graphics.FillPolygon(brush, new Point[] { new Point(iX, iY), new Point(iX + 7, iY), new Point(iX + 3, iY + 4) });
                }
            }
        }
    }
}
