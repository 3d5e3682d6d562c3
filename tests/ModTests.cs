/*
 * Drives a shown frmMain through EditorSession, each test on its own temporary copy of the stub
 * game folder. The tests create, select, edit and save mods, then read the mod's .ini file from
 * disk to check exactly what was written. Dialogs, such as the new-mod form and the save prompt,
 * are answered from EditorSession's timer while the click that opens them is still running. Each
 * using block disposes the form and deletes the temporary folder, even when an assertion fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Civ4XMLEditor.Tests
{
	public class ModTests
	{
		/// <summary>
		/// Per-user mods folder under Documents. It lies outside the temporary game folder, so a
		/// mod created here is not removed by the session's Dispose and must be deleted by the test
		/// itself.
		/// </summary>
		private static readonly string MyGamesMods = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Games", "Sid Meier's Civilization 4", "MODS");

		[Fact]
		public void CreatedModIsListedAndItsIniLoads()
		{
			using (EditorSession session = new EditorSession())
			{
				// Runs the same creation twice: true targets the game folder's Mods, false targets
				// the per-user folder.
				foreach (bool systemFolder in new[] { true, false })
				{
					// A random six-character suffix keeps each name unique, so a leftover folder
					// from an earlier run cannot collide with this one.
					string name = "NewMod" + Guid.NewGuid().ToString("N").Substring(0, 6);
					string folder = Path.Combine(systemFolder ? Path.Combine(session.GameFolder, "Mods") : MyGamesMods, name);
					try
					{
						EditorSession.Answer<frmNewMod>(() => session.Click("btnCreateAMod"), dialog =>
						{
							// The name is padded with spaces, but the folder and ini are looked up
							// without them, so the dialog is expected to trim it.
							dialog.txtName.Text = " " + name + " ";
							dialog.txtShortName.Text = "NEWMOD";
							((RadioButton)dialog.Controls.Find(systemFolder ? "rbSystemFolder" : "rbMyGamesFolder", true)[0]).Checked = true;
						}, DialogResult.OK);

						string ini = File.ReadAllText(Path.Combine(folder, name + ".ini"));
						// The name key is built from the short name, so NEWMOD gives
						// TXT_KEY_NEWMOD_TITLE. After every CRLF is stripped, no bare \n may
						// remain, which means every line ends with CRLF.
						Assert.Contains("\r\nName = TXT_KEY_NEWMOD_TITLE\r\n", ini);
						Assert.DoesNotContain("\n", ini.Replace("\r\n", ""));

						ComboBox mods = session.Find<ComboBox>("cbxModName");
						// The newly created mod is expected to be the last entry in the list.
						mods.SelectedIndex = mods.Items.Count - 1;
						Assert.Equal(name, Path.GetFileName(mods.Text));
						Assert.Equal("TXT_KEY_NEWMOD_TITLE", session.Text("txtGenNameKey"));
						Assert.Equal("TXT_KEY_NEWMOD_DESCRIPTION", session.Text("txtGenDescriptionKey"));
						Assert.Equal("NEWMOD", session.Text("txtGenShortName"));
						Assert.Equal("0", session.Text("txtGenImageFile"));
					}
					finally
					{
						// Only the per-user folder needs removing here; the game-folder copy goes
						// when the session is disposed.
						if (!systemFolder && Directory.Exists(folder)) { Directory.Delete(folder, true); }
					}
				}
			}
		}

		[Fact]
		public void CancelledNewModMakesNoFolder()
		{
			using (EditorSession session = new EditorSession())
			{
				// Counted before the dialog, so the check below proves that Cancel added no entry.
				int listed = session.Find<ComboBox>("cbxModName").Items.Count;
				EditorSession.Answer<frmNewMod>(() => session.Click("btnCreateAMod"), dialog => dialog.txtName.Text = "Cancelled", DialogResult.Cancel);
				Assert.False(Directory.Exists(session.ModPath("Cancelled")));
				Assert.Equal(listed, session.Find<ComboBox>("cbxModName").Items.Count);
			}
		}

		[Fact]
		public void SampleModShowsItsDerivedShortNameAndSaveWritesIt()
		{
			using (EditorSession session = new EditorSession())
			{
				session.SelectMod(session.ModPath("SampleMod"));
				Assert.Equal("TXT_KEY_SAMPLE_TITLE", session.Text("txtGenNameKey"));
				Assert.Equal("TXT_KEY_SAMPLE_DESCRIPTION", session.Text("txtGenDescriptionKey"));
				Assert.Equal("SAMPLE", session.Text("txtGenShortName"));
				Assert.True(session.Find<CheckBox>("cbGenIgnoreWorldbuilderScenarios").Checked);
				Assert.False(session.Find<CheckBox>("cbGenSinglePlayerOnly").Checked);

				session.Save();
				// The saved file must end with a ShortName line holding the derived SAMPLE value.
				Assert.EndsWith("\r\nShortName = SAMPLE\r\n", File.ReadAllText(Path.Combine(session.ModPath("SampleMod"), "SampleMod.ini")));
			}
		}

		[Fact]
		public void SavingTheGeneralTabChangesOnlyTheEditedValues()
		{
			// "Ordered" starts as an empty folder; its ini is written further down.
			using (EditorSession session = new EditorSession("Ordered"))
			{
				string iniPath = Path.Combine(session.ModPath("SampleMod"), "SampleMod.ini");
				string before = File.ReadAllText(iniPath);
				session.SelectMod(session.ModPath("SampleMod"));
				session.Find<TextBox>("txtGenDescriptionKey").Text = "TXT_KEY_SAMPLE_PEDIA";
				session.Find<CheckBox>("cbGenAllowPublicMaps").Checked = true;
				session.Save();

				// The expected file is the original text with just the two edited values swapped
				// and a ShortName line appended, so the save must keep every other line, its
				// spacing and its order.
				string expected = before.Replace("TXT_KEY_SAMPLE_DESCRIPTION", "TXT_KEY_SAMPLE_PEDIA").Replace("AllowPublicMaps = 0", "AllowPublicMaps = 1") + "\r\nShortName = SAMPLE\r\n";
				Assert.Equal(expected, File.ReadAllText(iniPath));

				string orderedPath = Path.Combine(session.ModPath("Ordered"), "Ordered.ini");
				// Here ShortName comes before Name. After the save, that order must stand and
				// nothing may be appended, because a ShortName line already exists.
				File.WriteAllText(orderedPath, "ShortName = ORDERED\r\nName = TXT_KEY_ORDERED_TITLE\r\n");
				session.SelectMod(session.ModPath("Ordered"));
				session.Find<TextBox>("txtGenNameKey").Text = "TXT_KEY_ORDERED_NAME";
				session.Save();
				Assert.Equal("ShortName = ORDERED\r\nName = TXT_KEY_ORDERED_NAME\r\n", File.ReadAllText(orderedPath));
			}
		}

		[Fact]
		public void ExitAsksToSaveChangesAndCancelKeepsTheEditorOpen()
		{
			using (EditorSession session = new EditorSession())
			{
				string iniPath = Path.Combine(session.ModPath("SampleMod"), "SampleMod.ini");
				session.SelectMod(session.ModPath("SampleMod"));
				session.Find<CheckBox>("cbGenSinglePlayerOnly").Checked = true;

				// Answer<Form> picks the first modal form, here the message box. Cancel must leave
				// the form open and the file unsaved.
				EditorSession.Answer<Form>(() => session.Menu("exitToolStripMenuItem"), prompt => Assert.Equal("Do you want to save before closing?", prompt.Text), DialogResult.Cancel);
				Assert.False(session.Form.IsDisposed);
				Assert.Contains("SinglePlayerOnly = 0", File.ReadAllText(iniPath));

				// Yes must save first and then close, so the form is disposed and the new value is
				// on disk.
				EditorSession.Answer<Form>(() => session.Menu("exitToolStripMenuItem"), prompt => { }, DialogResult.Yes);
				Assert.True(session.Form.IsDisposed);
				Assert.Contains("SinglePlayerOnly = 1", File.ReadAllText(iniPath));
			}
		}

		[Fact]
		public void SavingAModWithoutIniCreatesOne()
		{
			using (EditorSession session = new EditorSession("Bare"))
			{
				session.SelectMod(session.ModPath("Bare"));
				session.Find<TextBox>("txtGenNameKey").Text = "TXT_KEY_BARE_TITLE";
				session.Save();

				string ini = File.ReadAllText(Path.Combine(session.ModPath("Bare"), "Bare.ini"));
				// With no ini present, the save writes a new file: a [CONFIG] header plus only the
				// edited Name line.
				Assert.Equal("\r\n[CONFIG]\r\n\r\nName = TXT_KEY_BARE_TITLE\r\n\r\n", ini);
			}
		}
	}
}
