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
				Assert.Equal(new[] { "CIVILIZATION_EGYPT", "CIVILIZATION_ROME" }, session.Find<ListBox>("lbCivilizations").Items.Cast<string>().OrderBy(civ => civ));

				session.SelectCivilization("CIVILIZATION_ROME", "tpCivData");
				Assert.Equal("TXT_KEY_CIV_ROME_DESC", session.Text("txtCivDescriptionKey"));
				Assert.Equal("Roman Empire", session.Text("txtCivDescription"));
				Assert.Equal("Roman", session.Text("txtCivAdjective"));
				Assert.StartsWith("Rome grew", session.Text("txtCivCivilopedia"));
			}
		}

		[Fact]
		public void HelpAboutShowsTheProgramAndItsVersion()
		{
			using (EditorSession session = new EditorSession())
			{
				string shown = null;
				EditorSession.Answer<frmAboutBox>(() => session.Menu("aboutToolStripMenuItem"), about => shown = string.Join(" ", about.Controls.Cast<Control>().Select(control => control.Text)), DialogResult.OK);
				Assert.Contains("Civ4XMLEditor", shown);
				Assert.Contains("Version " + typeof(frmMain).Assembly.GetName().Version, shown);
			}
		}
	}
}
