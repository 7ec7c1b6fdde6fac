/*
 * Module contract: supply a form or user control, a name, settings load/save through a file
 * handle, and execution.
 */
using CYNETIX;
using System.Windows.Forms;

namespace S1274 {
	public interface IModule {

		void GetWindow(out Form frmWindow, out UserControl ucWindow);

		string GetName();

		void ApplySettings(TclFileHandle file);

		void SaveSettings(TclFileHandle file);

		void Run();
	}
}
