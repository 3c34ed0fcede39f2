/*
 * Drives the real main window through its menus, buttons and modal dialogs and checks the files,
 * texts and messages that result. Each test opens a fresh main window over an empty temporary
 * folder. Modal file dialogs and message boxes block the call that opens them, so the test arms a
 * polling timer before that call, and the timer answers the dialog from inside its modal loop.
 * Private controls are reached by field name through reflection, and the two dialogs by a piece of
 * their type name.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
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
		private string folder;

		[SetUp]
		public void SetUp()
		{
			// Fixes the culture so the English texts and messages that the tests expect don't vary
			// from machine to machine.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			// The "N" format gives 32 hex digits with no separators, so each test gets a folder
			// name of its own and its file list starts empty.
			folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
			form = new MainForm();
			// Showing the form and pumping messages makes it visible with its handles created
			// before a test clicks anything.
			form.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void TearDown()
		{
			// Goes backwards because disposing a form removes it from OpenForms, which would shift
			// the later indices out from under a forward loop.
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				Application.OpenForms[i].Dispose();
			// Deletes recursively, so the converted files go with the folder.
			Directory.Delete(folder, true);
		}

		private static T Field<T>(object owner, string name)
		{
			// Looks only at non-public instance fields declared on the runtime type. A wrong name
			// makes GetField return null, and the test then fails with a null reference rather
			// than an assertion.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private static Control Find(Control parent, Predicate<Control> match)
		{
			// Searches depth first: each child is tested before its own children, and the first
			// match found anywhere wins. Returns null when nothing matches.
			foreach (Control control in parent.Controls)
			{
				Control found = match(control) ? control : Find(control, match);
				if (found != null)
					return found;
			}
			return null;
		}

		// Acts on the first shown form whose type name holds typeName, once a modal loop runs.
		private static void WhenShown(string typeName, Action<Form> act)
		{
			// The Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
			// dialog pumps messages, and act can touch controls directly.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form shown in Application.OpenForms)
					if (shown.GetType().Name.Contains(typeName) && shown.Visible)
					{
						// Disposed before act runs, so the timer can't tick again while act opens
						// its own modal loop.
						timer.Dispose();
						act(shown);
						return;
					}
			};
			timer.Start();
		}

		// Answers the next file dialog with a path and a button, then hands on the message box that follows, if any.
		private static void Answer(string path, string button, Action<string> message)
		{
			WhenShown("DialogForm", delegate(Form dialog)
			{
				// The dialog's editable combo box is the file name box. The test tells it apart
				// from the drop-down-list filters by its style.
				Find(dialog, delegate(Control c) { return c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList; }).Text = path;
				// The message watcher must be armed before the button is clicked. The click ends
				// the dialog, and the message box then shown would block the run.
				if (message != null)
					WhenShown("MessageBoxForm", delegate(Form box) { message(Field<string>(box, "msgbox_text")); box.Close(); });
				((Button)Find(dialog, delegate(Control c) { return c is Button && c.Text == button; })).PerformClick();
			});
		}

		// Converts again under a name that exists: accepts the overwrite prompt, closes the message after it and returns the prompt.
		private string OverwriteWith(string name, Button convert)
		{
			// Filled in from inside the modal loops. It is already set by the time PerformClick
			// returns, because every nested dialog has closed by then.
			string prompt = null;
			WhenShown("DialogForm", delegate(Form dialog)
			{
				Find(dialog, delegate(Control c) { return c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList; }).Text = Path.Combine(folder, name);
				WhenShown("MessageBoxForm", delegate(Form box)
				{
					prompt = Field<string>(box, "msgbox_text");
					// Armed before OK is clicked so that the completion message which follows the
					// accepted overwrite gets closed too.
					WhenShown("MessageBoxForm", delegate(Form done) { done.Close(); });
					((Button)Find(box, delegate(Control c) { return c is Button && c.Text == "OK"; })).PerformClick();
				});
				((Button)Find(dialog, delegate(Control c) { return c is Button && c.Text == "Save"; })).PerformClick();
			});
			// Blocks until the save dialog, the prompt and the final message have all been
			// answered by the timers armed above.
			convert.PerformClick();
			return prompt;
		}

		private string Picture(string name)
		{
			string path = Path.Combine(folder, name);
			// A 20 by 10 PNG; the conversion tests check that this size survives.
			using (Bitmap picture = new Bitmap(20, 10))
				picture.Save(path, ImageFormat.Png);
			return path;
		}

		[Test]
		public void MainWindowOpensWithTitleFormatsStatusAndMenus()
		{
			ComboBox formats = Field<ComboBox>(form, "formatComboBox");
			Assert.AreEqual("PicTransform", form.Text);
			// The form starts with nine formats, BMP selected and convert disabled, because no
			// picture is loaded yet.
			Assert.AreEqual(9, formats.Items.Count);
			Assert.AreEqual("BMP", formats.Text);
			Assert.AreEqual("Ready", Field<StatusBarPanel>(form, "statusPanel").Text);
			Assert.AreEqual("File", Field<MenuItem>(form, "fileMenu").Text);
			Assert.IsFalse(Field<Button>(form, "convertButton").Enabled);
		}

		private string Texts()
		{
			string texts = "";
			// Joins the texts in a fixed order with "|" separators, so one string comparison
			// checks menus, controls and the status panel together.
			foreach (string name in new string[] { "fileMenu", "openMenuItem", "exitMenuItem", "editMenu", "simpleModeMenuItem", "transformMenu", "viewMenu", "newTransformMenuItem", "rotate270MenuItem" })
				texts += Field<MenuItem>(form, name).Text + "|";
			foreach (string name in new string[] { "titleLabel", "sourceGroupBox", "targetGroupBox", "formatLabel", "convertButton" })
				texts += Field<Control>(form, name).Text + "|";
			return texts + Field<StatusBarPanel>(form, "statusPanel").Text;
		}

		[Test]
		public void LanguageEntriesSwitchTheWindowToGreekAndBack()
		{
			Field<MenuItem>(form, "greekMenuItem").PerformClick();
			// The menu field names don't match their texts: for example, newTransformMenuItem
			// shows About and rotate270MenuItem shows Notice.
			Assert.AreEqual("Αρχείο|Άνοιγμα...|Έξοδος|Ρυθμίσεις|Απλή λειτουργία|Γλώσσα|Βοήθεια|Σχετικά|Ειδοποίηση|Μετατροπή εικόνων|Αρχική εικόνα|Αποτέλεσμα|Μετατροπή σε:|Μετατροπή|Έτοιμο", Texts());
			Field<MenuItem>(form, "englishMenuItem").PerformClick();
			Assert.AreEqual("File|Open...|Exit|Settings|Simple mode|Language|Help|About|Notice|Picture Transform|Source|Target|Convert to:|Convert|Ready", Texts());
		}

		[Test]
		public void OpenedPictureIsConvertedToTheChosenFormatUnderOneExtension()
		{
			string source = Picture("sun.png");
			// Armed first because the open menu shows a modal file dialog.
			Answer(source, "Open", null);
			Field<MenuItem>(form, "openMenuItem").PerformClick();
			Assert.AreEqual(source, Field<StatusBarPanel>(form, "statusPanel").Text);
			Assert.IsNotNull(Field<PictureBox>(form, "sourcePictureBox").Image);
			// Index 2 is the format written with a .jpeg extension, as the saved path below shows.
			Field<ComboBox>(form, "formatComboBox").SelectedIndex = 2;
			string message = null;
			// The name is given without an extension; the form appends one, and the file-list
			// check proves that only one extension is added.
			Answer(Path.Combine(folder, "sun"), "Save", delegate(string text) { message = text; });
			Field<Button>(form, "convertButton").PerformClick();
			Assert.AreEqual("Conversion complete", message);
			string saved = Path.Combine(folder, "sun.jpeg");
			CollectionAssert.AreEquivalent(new string[] { source, saved }, Directory.GetFiles(folder));
			using (Image picture = Image.FromFile(saved))
			{
				Assert.AreEqual(ImageFormat.Jpeg, picture.RawFormat);
				Assert.AreEqual(new Size(20, 10), picture.Size);
			}
			Assert.IsNotNull(Field<PictureBox>(form, "targetPictureBox").Image);
			// Saving again under the same name must ask before overwriting. The prompt must name
			// the full path, and the folder must still hold exactly the two files.
			StringAssert.Contains(saved, OverwriteWith("sun.jpeg", Field<Button>(form, "convertButton")));
			CollectionAssert.AreEquivalent(new string[] { source, saved }, Directory.GetFiles(folder));
		}

		[Test]
		public void CancelOrAFileThatIsNotAPictureLeavesConvertDisabled()
		{
			string fake = Path.Combine(folder, "fake.png");
			File.WriteAllText(fake, "not a picture");
			// A cancelled open must change nothing: the status stays "Ready".
			Answer(fake, "Cancel", null);
			Field<MenuItem>(form, "openMenuItem").PerformClick();
			Assert.AreEqual("Ready", Field<StatusBarPanel>(form, "statusPanel").Text);
			string message = null;
			// A file with a picture extension but text content must fail to load and report the
			// error, not enable convert.
			Answer(fake, "Open", delegate(string text) { message = text; });
			Field<MenuItem>(form, "openMenuItem").PerformClick();
			Assert.AreEqual("Cannot open the file. Check that it exists and is a picture.", message);
			Assert.IsFalse(Field<Button>(form, "convertButton").Enabled);
		}

		// Picks the format at index, converts, answers the save dialog with "sun" and returns the message shown.
		private string ConvertTo(ComboBox formats, int index, Button convert)
		{
			formats.SelectedIndex = index;
			string message = null;
			Answer(Path.Combine(folder, "sun"), "Save", delegate(string text) { message = text; });
			convert.PerformClick();
			return message;
		}

		// Converts to ICON, which must come out as an icon, then to EMF, which no encoder writes; returns both messages.
		private string[] IconThenEmf(ComboBox formats, Button convert)
		{
			// Index 7 is ICON and index 4 is EMF in both format lists.
			string iconMessage = ConvertTo(formats, 7, convert);
			// The icon is opened and disposed before the next conversion, so the file isn't held
			// open.
			using (Image picture = Image.FromFile(Path.Combine(folder, "sun.ico")))
				Assert.AreEqual(ImageFormat.Icon, picture.RawFormat);
			string emfMessage = ConvertTo(formats, 4, convert);
			// A failed conversion must leave no file behind.
			Assert.IsFalse(File.Exists(Path.Combine(folder, "sun.emf")));
			return new string[] { iconMessage, emfMessage };
		}

		[Test]
		public void IconIsWrittenAsAnIconAndAFormatWithoutAnEncoderIsReportedNotWritten()
		{
			string source = Picture("sun.png");
			Answer(source, "Open", null);
			Field<MenuItem>(form, "openMenuItem").PerformClick();
			string[] messages = IconThenEmf(Field<ComboBox>(form, "formatComboBox"), Field<Button>(form, "convertButton"));
			CollectionAssert.AreEqual(new string[] { "Conversion complete", "Cannot convert the picture to this format or save it there." }, messages);
		}

		private SimpfyForm SimpleMode()
		{
			Field<MenuItem>(form, "simpleModeMenuItem").PerformClick();
			// Pumps messages so that the main window hides and the simple form shows before the
			// test looks them up.
			Application.DoEvents();
			foreach (Form shown in Application.OpenForms)
				if (shown is SimpfyForm)
					return (SimpfyForm)shown;
			return null;
		}

		[Test]
		public void SimpleModeHidesTheMainWindowAndShowsNineFormats()
		{
			SimpfyForm simple = SimpleMode();
			Assert.IsFalse(form.Visible);
			Assert.IsTrue(simple.Visible);
			ComboBox formats = Field<ComboBox>(simple, "cbType");
			Assert.AreEqual(9, formats.Items.Count);
			Assert.AreEqual(".bmp", formats.Text);
		}

		[Test]
		public void SimpleModeConvertsAPictureUnderOneExtension()
		{
			SimpfyForm simple = SimpleMode();
			string source = Picture("sun.png");
			Answer(source, "Open", null);
			Field<Button>(simple, "btnOpen").PerformClick();
			// Index 1 gives a .gif file, as the saved path below shows.
			Field<ComboBox>(simple, "cbType").SelectedIndex = 1;
			string message = null;
			Answer(Path.Combine(folder, "sun"), "Save", delegate(string text) { message = text; });
			Field<Button>(simple, "button2").PerformClick();
			string saved = Path.Combine(folder, "sun.gif");
			Assert.AreEqual("转换完成", message);
			CollectionAssert.AreEquivalent(new string[] { source, saved }, Directory.GetFiles(folder));
			using (Image picture = Image.FromFile(saved))
				Assert.AreEqual(ImageFormat.Gif, picture.RawFormat);
			Assert.AreEqual("转化后的图片已保存到：" + saved, Field<Label>(simple, "labelmnotice").Text);
			// Given "sun" with no extension, the simple form still hits the existing sun.gif, so
			// it must add the extension before checking for the file.
			StringAssert.Contains(saved, OverwriteWith("sun", Field<Button>(simple, "button2")));
			CollectionAssert.AreEquivalent(new string[] { source, saved }, Directory.GetFiles(folder));
		}

		[Test]
		public void SimpleModeReportsAFailedConversionAndKeepsTheLoadedPictureAfterACancelledOpen()
		{
			SimpfyForm simple = SimpleMode();
			string message = null;
			Answer(folder, "Cancel", null);
			Field<Button>(simple, "btnOpen").PerformClick();
			// With no picture loaded, converting shows its failure text. The watcher is armed
			// before the click that shows it.
			WhenShown("MessageBoxForm", delegate(Form box) { message = Field<string>(box, "msgbox_text"); box.Close(); });
			Field<Button>(simple, "button2").PerformClick();
			Assert.AreEqual("转换失败", message);
			string source = Picture("sun.png");
			Answer(source, "Open", null);
			Field<Button>(simple, "btnOpen").PerformClick();
			// A second, cancelled open must keep the picture loaded by the first, which the
			// conversions that follow rely on.
			Answer(folder, "Cancel", null);
			Field<Button>(simple, "btnOpen").PerformClick();
			string[] messages = IconThenEmf(Field<ComboBox>(simple, "cbType"), Field<Button>(simple, "button2"));
			CollectionAssert.AreEqual(new string[] { "转换完成", "转换失败" }, messages);
		}

		private static Form Shown(string typeName)
		{
			// Pumps messages so that a dialog just opened or closed is reflected in Visible. The
			// name must match exactly, so a search for AboutForm never returns a NoticeForm.
			Application.DoEvents();
			foreach (Form shown in Application.OpenForms)
				if (shown.GetType().Name == typeName && shown.Visible)
					return shown;
			return null;
		}

		[Test]
		public void AboutAndNoticeOpenFromTheirEntriesAndOkClosesThem()
		{
			foreach (string[] entry in new string[][] { new string[] { "newTransformMenuItem", "AboutForm" }, new string[] { "trayAboutMenuItem", "AboutForm" }, new string[] { "rotate270MenuItem", "NoticeForm" } })
			{
				Field<MenuItem>(form, entry[0]).PerformClick();
				Form dialog = Shown(entry[1]);
				Assert.IsNotNull(dialog, entry[0]);
				((Button)Find(dialog, delegate(Control c) { return c is Button; })).PerformClick();
				Assert.IsNull(Shown(entry[1]), entry[0]);
			}
		}

		[Test]
		public void TrayShowAndIconClickBringTheMainWindowBackAfterSimpleMode()
		{
			SimpleMode();
			Field<MenuItem>(form, "trayShowMenuItem").PerformClick();
			Assert.IsTrue(form.Visible);
			SimpleMode();
			Assert.IsFalse(form.Visible);
			// The icon click handler is private, so it is called through reflection with a null
			// sender and empty event data.
			form.GetType().GetMethod("notifyIcon_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
			Assert.IsTrue(form.Visible);
		}
	}
}
