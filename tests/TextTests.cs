/*
 * Typed texts must be saved into the sample mod's Text XML files, with the general name,
 * civilization description, civilopedia and city names each going to a different file named with
 * the SAMPLE short name. They must then be shown again after the mod is reloaded. Text set back to
 * its earlier value must leave no entry in the mod.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Civ4XMLEditor.Tests
{
	public class TextTests
	{
		[Fact]
		public void TypedTextsAreSavedIntoTheModsTextFilesAndShownAgain()
		{
			using (EditorSession session = new EditorSession("Other"))
			{
				session.SelectMod(session.ModPath("SampleMod"));
				session.Find<TextBox>("txtGenName").Text = "Sample Mod";
				session.SelectCivilization("CIVILIZATION_ROME", "tpCivData");
				session.Find<TextBox>("txtCivDescription").Text = "Roman Republic";
				session.Find<TextBox>("txtCivCivilopedia").Text = "Rome, as the sample mod tells it.";
				session.SelectCivilization("CIVILIZATION_ROME", "tpCivCities");
				session.Select("lbCivCities", "TXT_KEY_CITY_NAME_ANTIUM");
				session.Find<TextBox>("txtCivCity").Text = "Anzio";

				// Each Saved call saves again before reading, so all four edits are on disk from
				// the first call.
				Assert.Equal("Sample Mod", session.Saved("Text/SAMPLETextInfos.xml", "/x:Civ4GameText/x:TEXT[x:Tag = 'TXT_KEY_SAMPLE_TITLE']/x:English"));
				Assert.Equal("Roman Republic", session.Saved("Text/SAMPLETextInfos_Objects.xml", "/x:Civ4GameText/x:TEXT[x:Tag = 'TXT_KEY_CIV_ROME_DESC']/x:English"));
				Assert.Equal("Rome, as the sample mod tells it.", session.Saved("Text/SAMPLEText_Civilopedia_CivLeaders.xml", "/x:Civ4GameText/x:TEXT[x:Tag = 'TXT_KEY_CIV_ROME_PEDIA']/x:English"));
				Assert.Equal("Anzio", session.Saved("Text/SAMPLETextInfos_Cities.xml", "/x:Civ4GameText/x:TEXT[x:Tag = 'TXT_KEY_CITY_NAME_ANTIUM']/x:English"));

				// Switching away and back forces the sample mod to be read again from disk.
				session.SelectMod(session.ModPath("Other"));
				session.SelectMod(session.ModPath("SampleMod"));
				Assert.Equal("Sample Mod", session.Text("txtGenName"));
				session.SelectCivilization("CIVILIZATION_ROME", "tpCivData");
				Assert.Equal("Roman Republic", session.Text("txtCivDescription"));
				// This field was never edited, so it must keep its loaded value.
				Assert.Equal("Rome", session.Text("txtCivShortDescription"));
				Assert.Equal("Rome, as the sample mod tells it.", session.Text("txtCivCivilopedia"));
				session.SelectCivilization("CIVILIZATION_ROME", "tpCivCities");
				session.Select("lbCivCities", "TXT_KEY_CITY_NAME_ANTIUM");
				Assert.Equal("Anzio", session.Text("txtCivCity"));
			}
		}

		[Fact]
		public void TextEqualToTheGamesLeavesNoOverrideInTheMod()
		{
			using (EditorSession session = new EditorSession())
			{
				session.SelectMod(session.ModPath("SampleMod"));
				session.SelectCivilization("CIVILIZATION_EGYPT", "tpCivData");
				// Cleared and then restored to the shown value. The save that follows must not
				// create the Assets folder at all.
				session.Find<TextBox>("txtCivDescription").Text = "";
				session.Find<TextBox>("txtCivDescription").Text = "Egyptian Empire";
				session.Save();

				Assert.False(Directory.Exists(Path.Combine(session.ModPath("SampleMod"), "Assets")));

				session.Find<TextBox>("txtCivDescription").Text = "Kingdom of Egypt";
				session.Find<TextBox>("txtCivDescription").Text = "Egyptian Empire";
				// Saved loads the file, so it must exist. A null result means it holds no TEXT
				// entry for Egypt's description tag.
				Assert.Null(session.Saved("Text/SAMPLETextInfos_Objects.xml", "/x:Civ4GameText/x:TEXT[x:Tag = 'TXT_KEY_CIV_EGYPT_DESC']"));
			}
		}
	}
}
