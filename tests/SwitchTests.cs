/*
 * Switching to another mod after a civilization and a city were selected must clear the general,
 * civilization and city fields. Switching back must reload the sample mod's own data.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Civ4XMLEditor.Tests
{
	public class SwitchTests
	{
		[Fact]
		public void SelectingAnotherModAfterACivilizationLoadsIt()
		{
			using (EditorSession session = new EditorSession("Other"))
			{
				session.SelectMod(session.ModPath("SampleMod"));
				session.SelectCivilization("CIVILIZATION_ROME", "tpCivCities");
				session.Select("lbCivCities", "TXT_KEY_CITY_NAME_ROMA");

				// "Other" is an empty folder made by the constructor, yet two civilizations are
				// still expected in the list.
				session.SelectMod(session.ModPath("Other"));
				Assert.Equal("", session.Text("txtGenNameKey"));
				Assert.Equal("", session.Text("txtCivDescriptionKey"));
				Assert.Empty(session.Find<ListBox>("lbCivCities").Items);
				Assert.Equal(2, session.Find<ListBox>("lbCivilizations").Items.Count);

				session.SelectMod(session.ModPath("SampleMod"));
				Assert.Equal("TXT_KEY_SAMPLE_TITLE", session.Text("txtGenNameKey"));
				session.SelectCivilization("CIVILIZATION_EGYPT", "tpCivCities");
				// Egypt's cities must appear in exactly this order.
				Assert.Equal(new[] { "TXT_KEY_CITY_NAME_THEBES", "TXT_KEY_CITY_NAME_MEMPHIS" }, session.Find<ListBox>("lbCivCities").Items.Cast<string>());
			}
		}
	}
}
