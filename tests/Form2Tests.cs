/*
 * Tests Form2 by clicking its menu items and buttons in code, then checking which windows are
 * open, the counter label and the numbered photos on disk. The constructor gives each test its own
 * temporary current folder. Dispose closes the windows, restores the old folder and deletes the
 * temporary one. Photo gives the expected path for a photo number, and AssertScreenPhoto checks
 * that the file there has the primary screen's size.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Salva_schermo.Tests
{
	// Each test runs in a fresh temporary current folder and closes every window it opened.
	public class Form2Tests : IDisposable
	{
		private readonly string previous = Directory.GetCurrentDirectory();
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public Form2Tests()
		{
			Directory.CreateDirectory(folder);
			Directory.SetCurrentDirectory(folder);
		}

		public void Dispose()
		{
			// The list is copied first because disposing a form removes it from OpenForms while
			// the loop runs.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				form.Dispose();
			}
			Directory.SetCurrentDirectory(previous);
			Directory.Delete(folder, true);
			// Where a backslash is not a path separator, the photos are written to the temp folder
			// as single files named after the folder, so those files are removed too.
			foreach (string file in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(folder) + "\\Dorteren-Foto-N°*"))
			{
				File.Delete(file);
			}
		}

		// Form2 saves under folder + "\Dorteren-Foto-N°<Number>.jpg", as on Windows.
		private string Photo(int number)
		{
			return folder + "\\Dorteren-Foto-N°" + number + ".jpg";
		}

		private static T OpenForm<T>() where T : Form
		{
			// Single throws when there is no window of that type or more than one, so every call
			// also checks that exactly one is open.
			return Application.OpenForms.OfType<T>().Single();
		}

		private void AssertScreenPhoto(int number)
		{
			using (Image photo = Image.FromFile(Photo(number)))
			{
				Assert.Equal(Screen.PrimaryScreen.Bounds.Size, photo.Size);
			}
		}

		[Fact]
		public void AutoreShowsTheSameForm3UntilItIsClosed()
		{
			using (Form2 form = new Form2())
			{
				form.AutoreToolStripMenuItem.PerformClick();
				Form3 first = OpenForm<Form3>();
				Assert.Equal("Autore", first.Text);
				form.AutoreToolStripMenuItem.PerformClick();
				Assert.Same(first, OpenForm<Form3>());
				first.Close();
				form.AutoreToolStripMenuItem.PerformClick();
				Assert.NotSame(first, OpenForm<Form3>());
			}
		}

		[Fact]
		public void DonazioneShowsForm4()
		{
			using (Form2 form = new Form2())
			{
				form.DonazioneToolStripMenuItem.PerformClick();
				Assert.Equal("Donazione", OpenForm<Form4>().Text);
			}
		}

		[Fact]
		public void EsciClosesTheProgramsWindows()
		{
			Form2 form = new Form2();
			form.Show();
			form.AutoreToolStripMenuItem.PerformClick();
			form.EsciToolStripMenuItem.PerformClick();
			// Both Form2 and the Form3 opened through Autore must be gone, not only the main
			// window.
			Assert.Empty(Application.OpenForms);
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void SingleCaptureSavesTheScreenUnderTheNextNumber()
		{
			using (Form2 form = new Form2())
			using (Timer dismiss = new Timer())
			{
				// Closes only the message box "Salvataggio effettuato con successo !! ...".
				dismiss.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
				// The success message box blocks PerformClick in its own message loop. This timer
				// still ticks inside that loop and closes the box, so the click returns and the
				// test goes on.
				dismiss.Interval = 100;
				dismiss.Start();
				form.Show();
				form.Button1.PerformClick();
				AssertScreenPhoto(0);
				Assert.Equal("1", form.Label1.Text);
				Image first = form.PictureBox1.Image;
				form.CatturaSchermoToolStripMenuItem.PerformClick();
				AssertScreenPhoto(1);
				Assert.Equal("2", form.Label1.Text);
				// The first capture was released when the second took its place.
				Assert.Throws<ArgumentException>(() => first.Width);
			}
		}

		[Fact]
		public void RepeatCaptureSavesUntilStopped()
		{
			using (Form2 form = new Form2())
			{
				form.Show();
				// The second run starts at the number Form2 holds after the first run's photos, so
				// it expects two new files from that point on.
				RepeatUntilStopped(form, form.Button2.PerformClick, form.Button3.PerformClick, 0);
				RepeatUntilStopped(form, form.CatturaSchermoARipetizioneToolStripMenuItem.PerformClick, form.StopCatturaToolStripMenuItem.PerformClick, form.Number);
			}
		}

		private void RepeatUntilStopped(Form2 form, Action start, Action stop, int number)
		{
			using (Timer watch = new Timer())
			{
				// Timer1's ticks run inside one another while the clipboard is read, so the stop
				// comes from a timer too, once the second photo is there.
				watch.Tick += (sender, e) => { if (File.Exists(Photo(number + 1))) stop(); };
				watch.Interval = 100;
				watch.Start();
				start();
				Assert.Equal("STO CATTURANDO....", form.Button2.Text);
				DateTime deadline = DateTime.Now.AddSeconds(15);
				// Pumping messages lets Timer1 capture and the watch timer stop it. The 15-second
				// deadline makes a capture that never stops fail the checks below instead of
				// hanging the test.
				while (form.Timer1.Enabled && DateTime.Now < deadline)
				{
					Application.DoEvents();
				}
			}
			AssertScreenPhoto(number);
			AssertScreenPhoto(number + 1);
			Assert.False(form.Timer1.Enabled);
			Assert.Equal("CATTURA SCHERMO A RIPETIZIONE", form.Button2.Text);
		}

		[Fact]
		public void SaveScreenTellsWhetherThePictureWasSaved()
		{
			using (Form2 form = new Form2())
			using (Bitmap picture = new Bitmap(4, 3))
			{
				Clipboard.SetText("niente");
				// The clipboard holds only text, so no picture is saved and no file appears.
				Assert.False(form.SaveScreen("\\Dorteren-Foto-N°0.jpg"));
				Assert.False(File.Exists(Photo(0)));
				Clipboard.SetDataObject(new DataObject(picture), true);
				Assert.True(form.SaveScreen("\\Dorteren-Foto-N°0.jpg"));
				Assert.True(File.Exists(Photo(0)));
			}
		}
	}
}
