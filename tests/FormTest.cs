using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace UnitApiSample.Tests
{
	/// <summary>
	/// Drives the real form as Main builds it. Every message box raised while a test runs is
	/// closed by a timer and its text recorded in <see cref="boxes"/>.
	/// </summary>
	public abstract class FormTest
	{
		protected List<string> boxes;
		readonly List<Form> forms = new List<Form>();
		Timer timer;

		[SetUp]
		public void StartBoxCloser()
		{
			boxes = new List<string>();
			timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
					if (box.GetType().Name == "MessageBoxForm")
					{
						boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
						box.Close();
					}
			};
			timer.Start();
		}

		[TearDown]
		public void CloseForms()
		{
			timer.Dispose();
			forms.ForEach(f => f.Dispose());
		}

		/// <summary>Opens the form on the model that this kernel major version names.</summary>
		protected Form Open(string kernel)
		{
			Environment.SetEnvironmentVariable("UNITAPI_KERNEL_MAJOR", kernel);
			var form = new global::UnitApiSample.UnitApiSample();
			forms.Add(form);
			form.Show();
			return form;
		}

		protected static string Caption(Form form) => form.Controls["label1"].Text;

		protected static void Click(Control control, string button) => ((Button)control.Controls[button]).PerformClick();

		/// <summary>Presses Pass until the caption names the page, as a user would, and returns it.</summary>
		protected static Control GoTo(Form form, string page)
		{
			for (int i = 0; i < 70 && Caption(form) != page; i++)
				Click(form, "Pass");
			Assert.That(Caption(form), Is.EqualTo(page));
			return form.Controls[page];
		}

		protected static string Text(Control page) => page.Controls["textBox1"].Text;

		protected static void Choose(Control page, string combo, int index) => ((ComboBox)page.Controls[combo]).SelectedIndex = index;
	}
}
