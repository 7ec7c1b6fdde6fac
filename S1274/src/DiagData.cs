using System.Windows.Forms;
using CYNETIX;
using S1274;

namespace S1274
{
	public partial class DiagData : Form, IModule
	{
	}
}
