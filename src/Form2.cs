/*
 * Captures the screen into numbered JPEG files in the working directory, either once per click or
 * repeatedly on a timer. Each capture simulates a Print Screen key press with keybd_event and
 * waits a second on the UI thread. SaveScreen then takes the bitmap from the clipboard, keeps it
 * in the hidden PictureBox1 and writes it under folder. All capture paths share two fields:
 * attempts rises on every try and is shown in Label1, while Number names the file and advances
 * only when a save succeeds. Button2 and the repeat menu item start Timer1, Button3 and the stop
 * menu item stop it, and the menu also opens Form3 or Form4 or exits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Salva_schermo
{
	[DesignerGenerated()]
	public class Form2 : Form
	{
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Timer1 was created with this container, so disposing components also releases
				// the timer.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// The finally block makes sure the base Form disposal runs even when releasing the
				// container throws.
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Salva_schermo.Form2));
			this.Button1 = new System.Windows.Forms.Button();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CatturaSchermoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AutoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DonazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Button2 = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Label1 = new System.Windows.Forms.Label();
			this.Button3 = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.CatturaSchermoARipetizioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StopCatturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EsciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//Button1
			//
			this.Button1.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.Button1.ForeColor = Color.White;
			this.Button1.Location = new System.Drawing.Point(12, 39);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(194, 57);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "CATTURA SCHERMO PC";
			this.Button1.UseVisualStyleBackColor = false;
			//
			//PictureBox1
			//
			this.PictureBox1.Location = new System.Drawing.Point(12, 205);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(10, 10);
			this.PictureBox1.TabIndex = 2;
			this.PictureBox1.TabStop = false;
			this.PictureBox1.Visible = false;
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenuItem,
				this.AutoreToolStripMenuItem,
				this.DonazioneToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(333, 24);
			this.MenuStrip1.TabIndex = 3;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.CatturaSchermoToolStripMenuItem,
				this.CatturaSchermoARipetizioneToolStripMenuItem,
				this.EsciToolStripMenuItem
			});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem.Text = "File";
			//
			//CatturaSchermoToolStripMenuItem
			//
			this.CatturaSchermoToolStripMenuItem.Name = "CatturaSchermoToolStripMenuItem";
			this.CatturaSchermoToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.CatturaSchermoToolStripMenuItem.Text = "Cattura Schermo";
			//
			//AutoreToolStripMenuItem
			//
			this.AutoreToolStripMenuItem.Name = "AutoreToolStripMenuItem";
			this.AutoreToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.AutoreToolStripMenuItem.Text = "Autore";
			//
			//DonazioneToolStripMenuItem
			//
			this.DonazioneToolStripMenuItem.Name = "DonazioneToolStripMenuItem";
			this.DonazioneToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
			this.DonazioneToolStripMenuItem.Text = "Donazione";
			//
			//Button2
			//
			this.Button2.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.Button2.ForeColor = Color.White;
			this.Button2.Location = new System.Drawing.Point(12, 116);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(194, 57);
			this.Button2.TabIndex = 4;
			this.Button2.Text = "CATTURA SCHERMO A RIPETIZIONE";
			this.Button2.UseVisualStyleBackColor = false;
			//
			//Timer1
			//
			this.Timer1.Interval = 1000;
			//
			//Label1
			//
			this.Label1.BackColor = Color.White;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label1.ForeColor = Color.Green;
			this.Label1.Location = new System.Drawing.Point(221, 46);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(95, 50);
			this.Label1.TabIndex = 5;
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//Button3
			//
			this.Button3.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.Button3.ForeColor = Color.White;
			this.Button3.Location = new System.Drawing.Point(219, 116);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(97, 57);
			this.Button3.TabIndex = 6;
			this.Button3.Text = "STOP CATTURA";
			this.Button3.UseVisualStyleBackColor = false;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.Label2.Location = new System.Drawing.Point(218, 29);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(104, 13);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "FOTO CATTURATE";
			//
			//CatturaSchermoARipetizioneToolStripMenuItem
			//
			this.CatturaSchermoARipetizioneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.StopCatturaToolStripMenuItem });
			this.CatturaSchermoARipetizioneToolStripMenuItem.Name = "CatturaSchermoARipetizioneToolStripMenuItem";
			this.CatturaSchermoARipetizioneToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.CatturaSchermoARipetizioneToolStripMenuItem.Text = "Cattura Schermo a Ripetizione";
			//
			//StopCatturaToolStripMenuItem
			//
			this.StopCatturaToolStripMenuItem.Name = "StopCatturaToolStripMenuItem";
			this.StopCatturaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.StopCatturaToolStripMenuItem.Text = "Stop Cattura";
			//
			//EsciToolStripMenuItem
			//
			this.EsciToolStripMenuItem.Name = "EsciToolStripMenuItem";
			this.EsciToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.EsciToolStripMenuItem.Text = "Esci";
			//
			//Form2
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(333, 184);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.MenuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MainMenuStrip = this.MenuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cattura Schermo 1.0 ";
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Each control with events sits behind a property whose setter detaches the handler from
		/// the previous instance and attaches it to the new one. The assignments in
		/// InitializeComponent are therefore what wire Click and Tick to the methods below, and
		/// swapping a control keeps exactly one subscription. Synchronized locks the form instance
		/// during the swap.
		/// </summary>
		internal virtual Button Button1 {
			[DebuggerNonUserCode()]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		private Button _Button1;
		/// <summary>
		/// PictureBox1 is 10 by 10 and not visible, so it only holds the latest capture for
		/// SaveScreen and never shows it.
		/// </summary>
		internal virtual PictureBox PictureBox1 {
			[DebuggerNonUserCode()]
			get { return _PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _PictureBox1 = value; }
		}

		private PictureBox _PictureBox1;
		internal virtual MenuStrip MenuStrip1 {
			[DebuggerNonUserCode()]
			get { return _MenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _MenuStrip1 = value; }
		}

		private MenuStrip _MenuStrip1;
		internal virtual ToolStripMenuItem FileToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _FileToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _FileToolStripMenuItem = value; }
		}

		private ToolStripMenuItem _FileToolStripMenuItem;
		internal virtual ToolStripMenuItem CatturaSchermoToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _CatturaSchermoToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_CatturaSchermoToolStripMenuItem != null)
				{
					_CatturaSchermoToolStripMenuItem.Click -= CatturaSchermoToolStripMenuItem_Click;
				}
				_CatturaSchermoToolStripMenuItem = value;
				if (_CatturaSchermoToolStripMenuItem != null)
				{
					_CatturaSchermoToolStripMenuItem.Click += CatturaSchermoToolStripMenuItem_Click;
				}
			}
		}

		private ToolStripMenuItem _CatturaSchermoToolStripMenuItem;
		internal virtual ToolStripMenuItem AutoreToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _AutoreToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_AutoreToolStripMenuItem != null)
				{
					_AutoreToolStripMenuItem.Click -= AutoreToolStripMenuItem_Click;
				}
				_AutoreToolStripMenuItem = value;
				if (_AutoreToolStripMenuItem != null)
				{
					_AutoreToolStripMenuItem.Click += AutoreToolStripMenuItem_Click;
				}
			}
		}

		private ToolStripMenuItem _AutoreToolStripMenuItem;
		internal virtual ToolStripMenuItem DonazioneToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _DonazioneToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_DonazioneToolStripMenuItem != null)
				{
					_DonazioneToolStripMenuItem.Click -= DonazioneToolStripMenuItem_Click;
				}
				_DonazioneToolStripMenuItem = value;
				if (_DonazioneToolStripMenuItem != null)
				{
					_DonazioneToolStripMenuItem.Click += DonazioneToolStripMenuItem_Click;
				}
			}
		}

		private ToolStripMenuItem _DonazioneToolStripMenuItem;
		internal virtual Button Button2 {
			[DebuggerNonUserCode()]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_Button2 != null)
				{
					_Button2.Click -= Button2_Click;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += Button2_Click;
				}
			}
		}

		private Button _Button2;
		/// <summary>
		/// Once enabled, Timer1 raises Tick every 1000 ms on the UI thread, the same thread the
		/// click handlers run on.
		/// </summary>
		internal virtual Timer Timer1 {
			[DebuggerNonUserCode()]
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_Timer1 != null)
				{
					_Timer1.Tick -= Timer1_Tick;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += Timer1_Tick;
				}
			}
		}

		private Timer _Timer1;
		internal virtual Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label1 = value; }
		}

		private Label _Label1;
		internal virtual Button Button3 {
			[DebuggerNonUserCode()]
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}

		private Button _Button3;
		internal virtual Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label2 = value; }
		}

		private Label _Label2;
		internal virtual ToolStripMenuItem CatturaSchermoARipetizioneToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _CatturaSchermoARipetizioneToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_CatturaSchermoARipetizioneToolStripMenuItem != null)
				{
					_CatturaSchermoARipetizioneToolStripMenuItem.Click -= CatturaSchermoARipetizioneToolStripMenuItem_Click_1;
				}
				_CatturaSchermoARipetizioneToolStripMenuItem = value;
				if (_CatturaSchermoARipetizioneToolStripMenuItem != null)
				{
					_CatturaSchermoARipetizioneToolStripMenuItem.Click += CatturaSchermoARipetizioneToolStripMenuItem_Click_1;
				}
			}
		}

		private ToolStripMenuItem _CatturaSchermoARipetizioneToolStripMenuItem;
		internal virtual ToolStripMenuItem StopCatturaToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _StopCatturaToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_StopCatturaToolStripMenuItem != null)
				{
					_StopCatturaToolStripMenuItem.Click -= StopCatturaToolStripMenuItem_Click_1;
				}
				_StopCatturaToolStripMenuItem = value;
				if (_StopCatturaToolStripMenuItem != null)
				{
					_StopCatturaToolStripMenuItem.Click += StopCatturaToolStripMenuItem_Click_1;
				}
			}
		}

		private ToolStripMenuItem _StopCatturaToolStripMenuItem;
		internal virtual ToolStripMenuItem EsciToolStripMenuItem {
			[DebuggerNonUserCode()]
			get { return _EsciToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				if (_EsciToolStripMenuItem != null)
				{
					_EsciToolStripMenuItem.Click -= EsciToolStripMenuItem_Click;
				}
				_EsciToolStripMenuItem = value;
				if (_EsciToolStripMenuItem != null)
				{
					_EsciToolStripMenuItem.Click += EsciToolStripMenuItem_Click;
				}
			}
		}

		private ToolStripMenuItem _EsciToolStripMenuItem;

		/// <summary>
		/// Counts every capture try from any path, including tries where the clipboard held no
		/// picture.
		/// </summary>
		private int attempts;
		/// <summary>
		/// Index used in the next file name. A failed try leaves it unchanged, so the next try
		/// reuses the same name.
		/// </summary>
		public int Number;
		/// <summary>
		/// Read once in the constructor, so later changes to the current directory do not change
		/// where files are written. SaveScreen concatenates it directly with a file name that
		/// starts with a backslash.
		/// </summary>
		private string folder;
		/// <summary>
		/// Windows virtual-key code of the Print Screen key, passed to keybd_event.
		/// </summary>
		private const byte VK_SNAPSHOT = 44;
		/// <summary>
		/// keybd_event from user32 synthesizes a keyboard event. With dwFlags 0 it reports a key
		/// press, and the capture itself comes from the system's handling of that key.
		/// </summary>
		[DllImport("user32", EntryPoint = "keybd_event", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);
		/// <summary>
		/// Both counters start at zero for each new form, and folder is taken from the process's
		/// current directory before the controls are built.
		/// </summary>
		public Form2()
		{
			attempts = 0;
			Number = 0;
			folder = My.MyProject.Computer.FileSystem.CurrentDirectory;
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		/// <summary>
		/// Returns true only after the JPEG has been written. A failure inside Image.Save raises an
		/// exception to the caller instead of returning false.
		/// </summary>
		public bool SaveScreen(string filename)
		{
			// Reads whatever the clipboard holds at this moment. If no bitmap is present, nothing
			// is saved and false is returned, so the caller neither advances Number nor shows its
			// success message.
			IDataObject iData = Clipboard.GetDataObject();
			if (iData.GetDataPresent(typeof(Bitmap)))
			{
				Bitmap image = (Bitmap)iData.GetData(typeof(Bitmap));
				// The previous capture is released before the new one takes its place.
				PictureBox1.Image?.Dispose();
				PictureBox1.Image = image;
				// The path is folder plus filename with no separator added, so filename must begin
				// with a backslash. For example, folder "C:\\x" and Number 3 give
				// "C:\\x\\Dorteren-Foto-N°3.jpg". An existing file with that name is overwritten.
				PictureBox1.Image.Save(folder + filename, System.Drawing.Imaging.ImageFormat.Jpeg);
				return true;
			}
			// Returns false when the clipboard held no picture, so nothing was written.
			return false;
		}
		private void Button1_Click(object sender, System.EventArgs e)
		{
			// attempts counts the captures tried and is the value shown in Label1. It starts at 0 and is
			// raised before the capture, so the first shot displays 1 while its file is numbered
			// 0. checked makes an overflow throw instead of wrapping.
			attempts = checked(attempts + 1);
			// Simulates Print Screen. The sleep that follows gives the system time to put the
			// screenshot on the clipboard before SaveScreen reads it, and it blocks the form
			// meanwhile.
			keybd_event(VK_SNAPSHOT, 0, 0, 0);
			this.Visible = true;
			System.Threading.Thread.Sleep(1000);
			// Number starts at 0 and is advanced only after a successful save, so the first file is
			// ...N°0.jpg. Because numbering restarts at 0 every time the form is created, files
			// from an earlier run in the same folder are overwritten.
			bool saved = SaveScreen("\\Dorteren-Foto-N°" + Conversions.ToString(Number) + ".jpg");
			if (saved)
			{
				Number = checked(Number + 1);
			}
			Label1.Text = Conversions.ToString(attempts);
			// The message box is modal, so nothing else on the form runs until it is closed. On
			// success the text ends with folder, so the user sees where the file went.
			Interaction.MsgBox(saved ? "Salvataggio effettuato con successo !! " + folder : "Salvataggio non riuscito !! Negli appunti non c'è alcuna immagine.", MsgBoxStyle.OkOnly, null);
			this.Visible = true;
		}
		/// <summary>
		/// Menu counterpart of Button1_Click, with the same steps, counters, file name pattern and
		/// message.
		/// </summary>
		private void CatturaSchermoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			attempts = checked(attempts + 1);
			keybd_event(VK_SNAPSHOT, 0, 0, 0);
			this.Visible = true;
			System.Threading.Thread.Sleep(1000);
			bool saved = SaveScreen("\\Dorteren-Foto-N°" + Conversions.ToString(Number) + ".jpg");
			if (saved)
			{
				Number = checked(Number + 1);
			}
			Label1.Text = Conversions.ToString(attempts);
			Interaction.MsgBox(saved ? "Salvataggio effettuato con successo !! " + folder : "Salvataggio non riuscito !! Negli appunti non c'è alcuna immagine.", MsgBoxStyle.OkOnly, null);
			this.Visible = true;
		}
		/// <summary>
		/// Closes the application's forms and ends its message loop through Application.Exit.
		/// </summary>
		private void UscitaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Shows the default instance of Form3 held by My.MyProject.Forms.
		/// </summary>
		private void AutoreToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			My.MyProject.Forms.Form3.Show();
		}
		/// <summary>
		/// Shows the default instance of Form4 held by My.MyProject.Forms.
		/// </summary>
		private void DonazioneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form4.Show();
		}
		/// <summary>
		/// Starts repeated capture: Timer1 begins raising Tick every second, and the caption marks
		/// the running state. Clicking again while the timer is running changes nothing.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			Timer1.Enabled = true;
			Button2.Text = "STO CATTURANDO....";
		}
		/// <summary>
		/// Same capture as Button1_Click but with no message box, so repeated shots do not wait for
		/// the user. The one-second sleep blocks the form on every tick.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			attempts = checked(attempts + 1);
			keybd_event(VK_SNAPSHOT, 0, 0, 0);
			this.Visible = true;
			System.Threading.Thread.Sleep(1000);
			// Here the save result only decides whether Number advances, and nothing is reported
			// to the user. After a failed try, Label1 still grows while the file name stays the
			// same.
			if (SaveScreen("\\Dorteren-Foto-N°" + Conversions.ToString(Number) + ".jpg"))
			{
				Number = checked(Number + 1);
			}
			Label1.Text = Conversions.ToString(attempts);
			this.Visible = true;
		}
		/// <summary>
		/// Stops the timer and restores Button2's caption. Files already written stay, and both
		/// counters keep their values for the next run.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			Timer1.Enabled = false;
			Button2.Text = "CATTURA SCHERMO A RIPETIZIONE";
		}
		/// <summary>
		/// Performs a single capture like Timer1_Tick, with no message box.
		/// </summary>
		private void CatturaSchermoARipetizioneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			attempts = checked(attempts + 1);
			keybd_event(VK_SNAPSHOT, 0, 0, 0);
			this.Visible = true;
			System.Threading.Thread.Sleep(1000);
			if (SaveScreen("\\Dorteren-Foto-N°" + Conversions.ToString(Number) + ".jpg"))
			{
				Number = checked(Number + 1);
			}
			Label1.Text = Conversions.ToString(attempts);
			this.Visible = true;
		}
		/// <summary>
		/// Stops repeated capture the same way as Button3_Click.
		/// </summary>
		private void StopCatturaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Timer1.Enabled = false;
			Button2.Text = "CATTURA SCHERMO A RIPETIZIONE";
		}
		/// <summary>
		/// Starts repeated capture exactly as Button2_Click does.
		/// </summary>
		private void CatturaSchermoARipetizioneToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			Timer1.Enabled = true;
			Button2.Text = "STO CATTURANDO....";
		}
		/// <summary>
		/// Stops repeated capture exactly as Button3_Click does.
		/// </summary>
		private void StopCatturaToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			Timer1.Enabled = false;
			Button2.Text = "CATTURA SCHERMO A RIPETIZIONE";
		}
		/// <summary>
		/// Ends the application through Application.Exit, as UscitaToolStripMenuItem_Click does.
		/// </summary>
		private void EsciToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
	}
}
