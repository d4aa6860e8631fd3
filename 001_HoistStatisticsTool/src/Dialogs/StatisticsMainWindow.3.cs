using System.Windows.Forms;

namespace HoistStatisticsTool.Dialogs
{
	public partial class StatisticsMainWindow : Form
	{
	}
}
