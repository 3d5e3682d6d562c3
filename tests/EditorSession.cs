using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Civ4XMLEditor.Tests
{
	/// <summary>
	/// A frmMain shown on a temporary copy of stubs/Civ4, its game folder set as the setting would.
	/// </summary>
	public sealed class EditorSession : IDisposable
	{
		public readonly string GameFolder;
		public readonly frmMain Form;

		public EditorSession(params string[] extraMods)
		{
			GameFolder = Path.Combine(Path.GetTempPath(), "civ4test-" + Guid.NewGuid().ToString("N"));
			Copy(Path.Combine(FindStubs(), "Civ4"), GameFolder);
			foreach (string mod in extraMods)
			{
				Directory.CreateDirectory(ModPath(mod));
			}
			Form = Start(GameFolder);
		}

		/// <summary>
		/// Shows a frmMain with its game folder set as the setting would.
		/// </summary>
		public static frmMain Start(string gameFolder)
		{
			frmMain form = new frmMain();
			typeof(frmMain).GetField("mainGameFolder", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, gameFolder);
			form.Show();
			return form;
		}

		public string ModPath(string mod)
		{
			return Path.Combine(GameFolder, "Mods", mod);
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true).Single();
		}

		public string Text(string name)
		{
			return Find<Control>(name).Text;
		}

		public void Select(string listName, string item)
		{
			ListControl list = Find<ListControl>(listName);
			int index = list is ListBox ? ((ListBox)list).FindStringExact(item) : ((ComboBox)list).FindStringExact(item);
			Assert.True(index >= 0, item + " is not in " + listName);
			list.SelectedIndex = index;
		}

		public void SelectMod(string path)
		{
			ComboBox mods = Find<ComboBox>("cbxModName");
			mods.SelectedIndex = mods.Items.IndexOf(path);
		}

		public void SelectCivilization(string civilization, string tabPage)
		{
			ShowTab(tabPage);
			Select("lbCivilizations", civilization);
		}

		public void ShowTab(string tabPage)
		{
			Find<TabControl>("tabControl1").SelectedTab = Find<TabPage>("tpCivilizations");
			Find<TabControl>("tabControl2").SelectedTab = Find<TabPage>(tabPage);
		}

		public void Click(string button)
		{
			Find<Button>(button).PerformClick();
		}

		public void Menu(string item)
		{
			((ToolStripMenuItem)typeof(frmMain).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).PerformClick();
		}

		public void Save()
		{
			Menu("saveToolStripMenuItem");
		}

		/// <summary>
		/// Runs an action that opens a dialog of type T, and answers that dialog from a timer. T as Form
		/// answers a message box.
		/// </summary>
		public static void Answer<T>(Action open, Action<T> fill, DialogResult result) where T : Form
		{
			Assert.True(Shown(open, fill, result), typeof(T).Name + " was not shown");
		}

		/// <summary>
		/// Runs an action that must open no dialog; one that it opens is cancelled.
		/// </summary>
		public static void NoDialog(Action open)
		{
			Assert.False(Shown<Form>(open, dialog => { }, DialogResult.Cancel), "a dialog was shown");
		}

		private static bool Shown<T>(Action open, Action<T> fill, DialogResult result) where T : Form
		{
			bool answered = false;
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += (sender, e) =>
				{
					T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal);
					if (dialog == null) { return; }
					timer.Stop();
					fill(dialog);
					answered = true;
					dialog.DialogResult = result;
				};
				timer.Start();
				open();
			}
			return answered;
		}

		/// <summary>
		/// A session on the sample mod with one of its civilizations shown on the given tab page.
		/// </summary>
		public static EditorSession OnCivilization(string civilization, string tabPage)
		{
			EditorSession session = new EditorSession();
			session.SelectMod(session.ModPath("SampleMod"));
			session.SelectCivilization(civilization, tabPage);
			return session;
		}

		/// <summary>
		/// Saves, then reads a node of a file that the sample mod holds under Assets/XML.
		/// </summary>
		public string Saved(string file, string xpath)
		{
			Save();
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(ModPath("SampleMod"), "Assets", "XML", file));
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("x", doc.DocumentElement.NamespaceURI);
			XmlNode node = doc.SelectSingleNode(xpath, ns);
			return node == null ? null : node.InnerText;
		}

		public string SavedCivilization(string civilization, string xpath)
		{
			return Saved("Civilizations/CIV4CivilizationInfos.xml", "/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + civilization + "']/" + xpath);
		}

		public void Dispose()
		{
			Form.Dispose();
			Directory.Delete(GameFolder, true);
		}

		private static string FindStubs()
		{
			DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!Directory.Exists(Path.Combine(folder.FullName, "stubs")))
			{
				folder = folder.Parent;
			}
			return Path.Combine(folder.FullName, "stubs");
		}

		private static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
			{
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			}
			foreach (string folder in Directory.GetDirectories(from))
			{
				Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
			}
		}
	}
}
