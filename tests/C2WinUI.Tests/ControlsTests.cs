/*
 * Tests three small parts of the library: the horizontal separator's height and dotted line, the
 * message handling of the wizard pages control, and InvokeEx, which runs an action on the thread
 * that owns a control. CTestWizardPages only exposes the protected WndProc, so a test can feed it
 * messages directly.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using C2WinUI.Controls;
using C2WinUI.Dialogs;
using Xunit;

namespace C2WinUI.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void SeparatorClampsItsHeightAndDrawsItsDottedLine()
        {
            // A Height of 10 is asked for, but the separator keeps a height of 2.
            using (var separator = new C2SeparatorHorizontal() { Width = 40, Height = 10 })
            using (var bmp = new Bitmap(40, 10))
            {
                separator.DrawToBitmap(bmp, new Rectangle(0, 0, 40, 10));

                Assert.Equal(2, separator.Height);
                // The line is dotted, so the test only needs some pixel in row 1 to have the
                // line's color.
                bool bLine = false;
                for (int x = 0; x < 40; x++)
                {
                    bLine |= bmp.GetPixel(x, 1).ToArgb() == Color.FromArgb(206, 209, 211).ToArgb();
                }
                Assert.True(bLine);
            }
        }

        private class CTestWizardPages : CCtrlWizardPages
        {
            public void Send(ref Message m)
            {
                WndProc(ref m);
            }
        }

        [Fact]
        public void WizardPagesAnswerAdjustRectAndPassOtherMessages()
        {
            using (var pages = new CTestWizardPages())
            {
                IntPtr handle = pages.Handle;
                Message adjustRect = Message.Create(handle, 0x1328, IntPtr.Zero, IntPtr.Zero);
                // The control answers the message held in adjustRect with a Result of 1.
                pages.Send(ref adjustRect);
                Assert.Equal(new IntPtr(1), adjustRect.Result);

                bool bGotFocus = false;
                pages.GotFocus += delegate { bGotFocus = true; };
                Message setFocus = Message.Create(handle, 0x0007, IntPtr.Zero, IntPtr.Zero);
                // Other messages still reach the base handling: the one held in setFocus raises
                // GotFocus.
                pages.Send(ref setFocus);
                Assert.True(bGotFocus);
            }
        }

        [Fact]
        public void InvokeExRunsOnTheControlsThread()
        {
            using (var control = new Control())
            {
                control.CreateControl();
                int iOwnThread = Thread.CurrentThread.ManagedThreadId;
                int iRanOn = 0;

                // Called on the thread that owns the control, the action runs on that thread.
                control.InvokeEx(c => iRanOn = Thread.CurrentThread.ManagedThreadId);
                Assert.Equal(iOwnThread, iRanOn);

                iRanOn = 0;
                // From a worker thread the action must still run on the test's thread, so the loop
                // pumps messages with DoEvents until the task ends and the marshalled call can be
                // processed.
                Task other = Task.Run(() => control.InvokeEx(c => iRanOn = Thread.CurrentThread.ManagedThreadId));
                while (!other.IsCompleted)
                {
                    Application.DoEvents();
                }
                // An exception thrown inside the task would appear here instead of being lost.
                Assert.Null(other.Exception);
                Assert.Equal(iOwnThread, iRanOn);
            }
        }
    }
}
