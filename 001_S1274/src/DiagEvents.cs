using System.Windows.Forms;
using ESA0010;
using ESA0022;
using ESA0042;
using S1277;
using APICommunication;

namespace S1274
{
	public partial class DiagEvents : Form, IModule
	{
		public DiagEvents()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Register after InitializeComponent; Run and ApplySettings use the controls it
			// creates.
			App.Modules.Add(this);
		}
	}
}
