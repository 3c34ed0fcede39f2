using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace PicTransform.Tests
{
	[TestFixture]
	public class MainFormTests
	{
		private MainForm form;

		[SetUp]
		public void SetUp()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			form = new MainForm();
			form.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void TearDown()
		{
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				Application.OpenForms[i].Dispose();
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		[Test]
		public void MainWindowOpensWithTitleFormatsStatusAndMenus()
		{
			ComboBox formats = Field<ComboBox>(form, "formatComboBox");
			Assert.AreEqual("PicTransform", form.Text);
			Assert.AreEqual(9, formats.Items.Count);
			Assert.AreEqual("BMP", formats.Text);
			Assert.AreEqual("Ready", Field<StatusBarPanel>(form, "statusPanel").Text);
			Assert.AreEqual("File", Field<MenuItem>(form, "fileMenu").Text);
			Assert.IsFalse(Field<Button>(form, "convertButton").Enabled);
		}

		private string Texts()
		{
			string texts = "";
			foreach (string name in new string[] { "fileMenu", "openMenuItem", "saveMenuItem", "editMenu", "exitMenuItem", "transformMenu", "viewMenu", "newTransformMenuItem", "rotate270MenuItem" })
				texts += Field<MenuItem>(form, name).Text + "|";
			foreach (string name in new string[] { "titleLabel", "sourceGroupBox", "targetGroupBox", "formatLabel", "convertButton" })
				texts += Field<Control>(form, name).Text + "|";
			return texts + Field<StatusBarPanel>(form, "statusPanel").Text;
		}

		[Test]
		public void LanguageEntriesSwitchTheWindowToGreekAndBack()
		{
			Field<MenuItem>(form, "greekMenuItem").PerformClick();
			Assert.AreEqual("Αρχείο|Άνοιγμα...|Έξοδος|Ρυθμίσεις|Απλή λειτουργία|Γλώσσα|Βοήθεια|Σχετικά|Ειδοποίηση|Μετατροπή εικόνων|Αρχική εικόνα|Αποτέλεσμα|Μετατροπή σε:|Μετατροπή|Έτοιμο", Texts());
			Field<MenuItem>(form, "englishMenuItem").PerformClick();
			Assert.AreEqual("File|Open...|Exit|Settings|Simple mode|Language|Help|About|Notice|Picture Transform|Source|Target|Convert to:|Convert|Ready", Texts());
		}
	}
}
