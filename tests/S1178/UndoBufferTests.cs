using System;
using S1178;
using Xunit;

namespace Tests.S1178Editor
{
	public class UndoBufferTests
	{
		class Edit : IAction
		{
			public bool Done { get; private set; } = true;
			public event EventHandler Changed;

			public void Toggle()
			{
				Done = !Done;
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		[Fact]
		public void PushUndoRedoCounts()
		{
			UndoBuffer buffer = UndoBuffer.Instance;
			buffer.Clear();
			int nChanged = 0;
			EventHandler onChanged = (o, e) => nChanged++;
			buffer.BufferChanged += onChanged;
			try
			{
				for (int i = 0; i < 3; i++)
				{
					buffer.Push(new Edit());
				}
				Assert.Equal(3, buffer.CountDone);
				Assert.Equal(0, buffer.CountUndone);
				Assert.IsType<NullAction>(buffer.PopUndone());

				((Edit)buffer.PopDone()).Toggle();
				((Edit)buffer.PopDone()).Toggle();
				Assert.Equal(1, buffer.CountDone);
				Assert.Equal(2, buffer.CountUndone);

				((Edit)buffer.PopUndone()).Toggle();
				Assert.Equal(2, buffer.CountDone);
				Assert.Equal(1, buffer.CountUndone);

				// A new edit drops what is left to redo.
				buffer.Push(new Edit());
				Assert.Equal(3, buffer.CountDone);
				Assert.Equal(0, buffer.CountUndone);
				Assert.Equal(3 + 2 * 2 + 1 + 1, nChanged);

				buffer.Clear();
				Assert.Throws<Exception>(() => buffer.PopDone());
			}
			finally
			{
				buffer.BufferChanged -= onChanged;
				buffer.Clear();
			}
		}
	}
}
