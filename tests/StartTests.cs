/*
 * Checks what the editor shows at start and before any mod is chosen. The sample mod must be
 * listed and must fill the civilizations tab, and a game folder without Mods must contribute no
 * entries. Edits and civilization buttons used before a mod is selected must leave nothing behind,
 * and the About box must name the program and its assembly version.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Civ4XMLEditor.Tests
{
	public class StartTests
	{
		[Fact]
		public void SampleModFillsTheCivilizationsTab()
		{
			using (EditorSession session = new EditorSession())
			{
				ComboBox mods = session.Find<ComboBox>("cbxModName");
				Assert.Contains(session.ModPath("SampleMod"), mods.Items.Cast<string>());

				session.SelectMod(session.ModPath("SampleMod"));
				// Sorting makes the check independent of the order in which civilizations are
				// listed.
				Assert.Equal(new[] { "CIVILIZATION_EGYPT", "CIVILIZATION_ROME" }, session.Find<ListBox>("lbCivilizations").Items.Cast<string>().OrderBy(civ => civ));

				session.SelectCivilization("CIVILIZATION_ROME", "tpCivData");
				Assert.Equal("TXT_KEY_CIV_ROME_DESC", session.Text("txtCivDescriptionKey"));
				Assert.Equal("Roman Empire", session.Text("txtCivDescription"));
				Assert.Equal("Roman", session.Text("txtCivAdjective"));
				Assert.StartsWith("Rome grew", session.Text("txtCivCivilopedia"));
			}
		}

		[Fact]
		public void GameFolderWithoutModsStartsWithNoModOfIt()
		{
			using (EditorSession session = new EditorSession())
			{
				// A second frmMain is started on the same folder after Mods is deleted. The inner
				// using disposes it, and the session disposes the first form.
				Directory.Delete(Path.Combine(session.GameFolder, "Mods"), true);
				using (frmMain noMods = EditorSession.Start(session.GameFolder))
				{
					// Only entries under this game folder are ruled out; mods found elsewhere may
					// still be listed.
					Assert.DoesNotContain(((ComboBox)noMods.Controls.Find("cbxModName", true)[0]).Items.Cast<string>(), mod => mod.StartsWith(session.GameFolder));
				}
			}
		}

		[Fact]
		public void EditsBeforeAModIsChosenChangeNothing()
		{
			using (EditorSession session = new EditorSession())
			{
				session.Find<TextBox>("txtGenNameKey").Text = "TXT_KEY_EARLY_TITLE";
				session.Find<TextBox>("txtGenName").Text = "Early";
				session.ShowTab("tpCivArt");
				// NoDialog fails if any modal form appears; a dialog that does appear is
				// cancelled.
				foreach (string button in new[] { "btnCivAdd", "btnCivNewDefaultPlayerColorKey", "btnCivNewPrimaryColor", "btnCivNewSecondaryColor", "btnCivNewTextColor", "btnCivNewArtDefineKey" })
				{
					EditorSession.NoDialog(() => session.Click(button));
				}
				// The edit-color button must still open its popup, which is accepted unchanged.
				EditorSession.Answer<frmColorPopup>(() => session.Click("btnCivEditPrimaryColor"), dialog => { }, DialogResult.OK);

				session.SelectMod(session.ModPath("SampleMod"));
				// The early edits must not carry over, and btnCivAdd must not have added a third
				// civilization.
				Assert.Equal("TXT_KEY_SAMPLE_TITLE", session.Text("txtGenNameKey"));
				Assert.Equal(2, session.Find<ListBox>("lbCivilizations").Items.Count);
			}
		}

		[Fact]
		public void HelpAboutShowsTheProgramAndItsVersion()
		{
			using (EditorSession session = new EditorSession())
			{
				string shown = null;
				// Joins the texts of the About box's top-level controls only.
				EditorSession.Answer<frmAboutBox>(() => session.Menu("aboutToolStripMenuItem"), about => shown = string.Join(" ", about.Controls.Cast<Control>().Select(control => control.Text)), DialogResult.OK);
				Assert.Contains("Civ4XMLEditor", shown);
				Assert.Contains("Version " + typeof(frmMain).Assembly.GetName().Version, shown);
			}
		}
	}
}
