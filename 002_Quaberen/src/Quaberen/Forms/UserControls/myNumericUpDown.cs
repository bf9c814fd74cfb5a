/*
 * Makes Enter act like Tab: the key moves focus to the next tab stop under the top-level control,
 * wrapping past the last one, and is marked handled.
 */
using System;
using System.Windows.Forms;
using Inventory;

namespace Quaberen.Forms.UserControls;

public class myNumericUpDown : NumericUpDown
{
	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		Control control = default(Control);
		try
		{
			if (e.KeyChar == '\r')
			{
				control = base.TopLevelControl;
				if (control != null)
				{
					_ = control.SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
				}
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}
		catch (Exception ex)
		{
			// Logs the exception along with the event arguments and the control it targeted, then
			// rethrows it.
			ErrorReporter.LogGetError(ex, this, e, control);
			throw;
		}
	}
}
