using System.Windows.Forms;
using ESA0010;
using ESA0022;
using ESA0042;
using S1274;

namespace S1274
{
	public partial class DiagData : Form, IModule
	{
	}
}
