using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace HoistStatisticsTool.Dialogs
{
	public partial class StatisticsMainWindow : Form
	{
		private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;

		/// <summary>
		/// Opens a link in the desktop's browser. Mono hands no link given to Process.Start on to the
		/// desktop, so there it goes to xdg-open.
		/// </summary>
		private static void openLink(string link)
		{
			if (isMono && Environment.OSVersion.Platform == PlatformID.Unix)
			{
				Process.Start("xdg-open", link);
			}
			else
			{
				Process.Start(link);
			}
		}

		/// <summary>
		/// Mono's Windows Forms raises no HelpRequested for F1: there the key itself asks for help.
		/// </summary>
		private void applicationKeyDown(object sender, KeyEventArgs e)
		{
			if (isMono && e.KeyCode == Keys.F1)
			{
				applicationHelpRequested(sender, new HelpEventArgs(MousePosition));
			}
		}

		/// <summary>
		/// Puts text in place of the span from the start marker to the end of the end marker that
		/// follows it; a marker that is not there changes nothing.
		/// </summary>
		private void setDataInWordDocument(Microsoft.Office.Interop.Word._Application wordApp, Microsoft.Office.Interop.Word._Document doc, string startMarker, string endMarker, string text)
		{
			string content = doc.Content.Text;
			int start = content.IndexOf(startMarker, StringComparison.Ordinal);
			if (start < 0)
			{
				return;
			}
			int end = content.IndexOf(endMarker, start + startMarker.Length, StringComparison.Ordinal);
			if (end < 0)
			{
				return;
			}
			object rangeStart = start;
			object rangeEnd = end + endMarker.Length;
			doc.Range(ref rangeStart, ref rangeEnd).Text = text;
		}
	}
}
