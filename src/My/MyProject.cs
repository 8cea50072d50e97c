/*
 * Keeps one shared Computer object and one Form3 and one Form4 window, each made again only once
 * the old one is gone. Main starts the program with Form2 as its main window.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Salva_schermo.My
{
	internal static class MyProject
	{
		private static readonly Computer m_Computer = new Computer();
		private static readonly MyForms m_Forms = new MyForms();

		internal static Computer Computer {
			get { return m_Computer; }
		}

		internal static MyForms Forms {
			get { return m_Forms; }
		}

		internal sealed class MyForms
		{
			private Form3 m_Form3;
			private Form4 m_Form4;

			// The same window each time, and a new one once the old one has been closed.
			public Form3 Form3 {
				get { m_Form3 = Create__Instance__(m_Form3); return m_Form3; }
			}

			public Form4 Form4 {
				get { m_Form4 = Create__Instance__(m_Form4); return m_Form4; }
			}

			/// <summary>
			/// Returns the given window while it is still usable. A new one is made when there is
			/// none yet or when it has been disposed, for example by being closed.
			/// </summary>
			private static T Create__Instance__<T>(T Instance) where T : Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
				{
					return new T();
				}
				return Instance;
			}
		}
	}

	internal static class MyApplication
	{
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form2());
		}
	}
}
