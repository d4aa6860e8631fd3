using System;
using System.Windows.Forms;

namespace HoistStatisticsTool.Dialogs
{
	public partial class StatisticsMainWindow : Form
	{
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
