using System.Windows.Forms;
using CYNETIX;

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
