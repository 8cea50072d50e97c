// Stand-in for Windows' Print Screen, called by libuser32.so (user32.c) for keybd_event(VK_SNAPSHOT):
// a bitmap of the whole screen goes on the clipboard of this process.
using System.Drawing;
using System.Windows.Forms;

namespace User32Stub
{
	public static class PrintScreen
	{
		public static void Capture()
		{
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			Bitmap screen = new Bitmap(bounds.Width, bounds.Height);
			using (Graphics g = Graphics.FromImage(screen))
			{
				g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
			}
			Clipboard.SetDataObject(new DataObject(screen), true);
		}
	}
}
