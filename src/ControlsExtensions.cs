/*
 * Runs an action on the thread that owns a synchronizing object, going through Invoke when called
 * from another thread.
 */
using System;
using System.ComponentModel;

namespace C2WinUI
{
	public static class ControlsExtensions
	{
		public static void InvokeEx<T>(this T control, Action<T> action)
		 where T : ISynchronizeInvoke
		{
			if (control.InvokeRequired)
			{
				// Invoke waits until the action has run on the owning thread, passing the control
				// as its argument.
				control.Invoke(action, new object[] { control });
			}
			else
			{
				action(control);
			}
		}
	}
}
