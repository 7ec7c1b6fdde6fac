using System.Threading;
using System.Windows.Forms;
using CYNETIX;
using Xunit;

namespace Tests.Cynetix
{
	public class ControlBoolTests
	{
		sealed class Button : TclControlBool
		{
			public void Click(int x)
			{
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0));
			}
		}

		[Fact]
		public void SwitchTogglesItsValueOnAClick_ButNotTwiceOnADoubleClick()
		{
			using (Button btn = new Button())
			{
				TclValue<bool> vbDoor = new TclValue<bool>(TclValueBase.ECategory.Control, "vbDoor", false);
				int nClicked = 0;
				btn.Clicked += delegate { nClicked++; };
				btn.Mode = TclControlBool.EMode.Switch;
				btn.AssignValue(vbDoor);

				btn.Click(5);
				Assert.True(vbDoor.Value);
				Assert.True(btn.Value);
				btn.Click(5);
				Assert.True(vbDoor.Value);
				Thread.Sleep(550);
				btn.Click(5);
				Assert.False(vbDoor.Value);
				Assert.False(btn.Value);
				Assert.Equal(3, nClicked);

				// A display (Property) takes no click: the value stays the program's.
				btn.Mode = TclControlBool.EMode.Property;
				Thread.Sleep(550);
				btn.Click(5);
				Assert.False(vbDoor.Value);
				Assert.Equal(3, nClicked);
			}
		}
	}
}
