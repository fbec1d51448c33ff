/*
 * Tests the licence dialog by showing it modally on its own STA thread and acting on it from
 * inside its message loop. ShowAndAct catches any failure of the action, closes the dialog so
 * ShowDialog returns, and rethrows that failure on the test thread after the join.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WCWebModifier.Tests
{
	public class AgreementTests
	{
		/// <summary>
		/// Shows the dialog modally on an STA thread, as a host program does, and runs act on
		/// it once it is on screen. Returns what ShowDialog returned.
		/// </summary>
		static DialogResult ShowAndAct(Agreement agreement, Action<Agreement> act)
		{
			DialogResult result = DialogResult.None;
			Exception error = null;
			Thread thread = new Thread(() =>
			{
				// BeginInvoke queues the action to run after the Shown handler returns, inside the
				// modal loop that ShowDialog is pumping.
				agreement.Shown += (s, e) => agreement.BeginInvoke((MethodInvoker)(() =>
				{
					try { act(agreement); }
					catch(Exception ex) { error = ex; agreement.Close(); }
				}));
				result = agreement.ShowDialog();
			});
			// A background thread means a hung dialog does not keep the test process alive.
			thread.IsBackground = true;
			// This is set before Start because a thread's apartment cannot change once it is
			// running.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the dialog did not close");
			if(error != null)
				throw new Exception("failed while the dialog was shown", error);
			return result;
		}

		[Fact]
		public void ShowsIconAndWholeLicenceText()
		{
			using(Agreement agreement = new Agreement())
			{
				string text = null;
				ShowAndAct(agreement, a =>
				{
					// Single fails the test unless the form has exactly one TextBox.
					text = a.Controls.OfType<TextBox>().Single().Text;
					Assert.Equal("The License Agreement", a.Text);
					Assert.NotNull(a.Icon);
					a.Close();
				});
				Assert.StartsWith("LORSALIA SOFTWARE LTD.\r\nEND USER LICENSE AGREEMENT\r\n", text);
				Assert.EndsWith("You may not assign these Terms to any third party.", text);
				Assert.Contains("expressly permitted by these Terms.", text);
			}
		}

		[Fact]
		public void OkReturnsOkAndTheCloseBoxReturnsCancel()
		{
			using(Agreement agreement = new Agreement())
			{
				// The form's only button gives OK, while Close below gives Cancel.
				Assert.Equal(DialogResult.OK, ShowAndAct(agreement, a => a.Controls.OfType<Button>().Single().PerformClick()));
			}
			using(Agreement agreement = new Agreement())
			{
				Assert.Equal(DialogResult.Cancel, ShowAndAct(agreement, a => a.Close()));
			}
		}
	}
}
