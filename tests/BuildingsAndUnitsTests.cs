/*
 * xUnit tests for the building and unit tabs of the civilization editor. Each test opens an
 * EditorSession on CIVILIZATION_ROME at one tab and moves entries between the available and chosen
 * lists with the add and remove buttons. It then edits the control for the selected entry and
 * checks both the list contents and the XML that SavedCivilization reads back by XPath.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Civ4XMLEditor.Tests
{
	public class BuildingsAndUnitsTests
	{
		[Fact]
		public void FreeBuildingIsAddedUntickedAndRemoved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivBuildings"))
			{
				session.Select("lbCivBuildings", "BUILDINGCLASS_BARRACKS");
				session.Click("btnCivAddToFreeBuildings");
				// Adding a building writes a FreeBuildingClass entry whose flag starts at 1.
				Assert.Equal("1", session.SavedCivilization("CIVILIZATION_ROME", "x:FreeBuildingClasses/x:FreeBuildingClass[x:BuildingClassType = 'BUILDINGCLASS_BARRACKS']/x:bFreeBuildingClass"));

				session.Select("lbCivFreeBuildings", "BUILDINGCLASS_BARRACKS");
				Assert.True(session.Find<CheckBox>("cbCivFreeBuilding").Checked);
				// Unticking the box for the selected free building is written straight away, as
				// the next read returns "0".
				session.Find<CheckBox>("cbCivFreeBuilding").Checked = false;
				Assert.Equal("0", session.SavedCivilization("CIVILIZATION_ROME", "x:FreeBuildingClasses/x:FreeBuildingClass[x:BuildingClassType = 'BUILDINGCLASS_BARRACKS']/x:bFreeBuildingClass"));

				session.Click("btnCivRemoveFromFreeBuildings");
				// The box still shows the removed barracks; ticking it must not bring the entry
				// back, as the null check below expects.
				session.Find<CheckBox>("cbCivFreeBuilding").Checked = true;
				Assert.Null(session.SavedCivilization("CIVILIZATION_ROME", "x:FreeBuildingClasses/x:FreeBuildingClass[x:BuildingClassType = 'BUILDINGCLASS_BARRACKS']"));
				// Rome's existing palace entry keeps its flag and stays as the only item in the
				// list.
				Assert.Equal("1", session.SavedCivilization("CIVILIZATION_ROME", "x:FreeBuildingClasses/x:FreeBuildingClass[x:BuildingClassType = 'BUILDINGCLASS_PALACE']/x:bFreeBuildingClass"));
				Assert.Equal(new[] { "BUILDINGCLASS_PALACE" }, session.Find<ListBox>("lbCivFreeBuildings").Items.Cast<string>());
			}
		}

		[Fact]
		public void UniqueUnitGetsTheSpecialUnitChosen()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivUnits"))
			{
				session.Select("lbCivUnits", "UNITCLASS_CHARIOT");
				session.Click("btnCivAddToUniqueUnits");
				session.Select("lbCivUniqueUnits", "UNITCLASS_CHARIOT");
				// These two units are the special-unit choices offered for the chariot class;
				// picking one saves it as the UnitType of the new Unit entry.
				Assert.Equal(new[] { "UNIT_CHARIOT", "UNIT_EGYPT_WARCHARIOT" }, session.Find<ComboBox>("cbxCivSpecialUnit").Items.Cast<string>());
				session.Select("cbxCivSpecialUnit", "UNIT_EGYPT_WARCHARIOT");

				Assert.Equal("UNIT_EGYPT_WARCHARIOT", session.SavedCivilization("CIVILIZATION_ROME", "x:Units/x:Unit[x:UnitClassType = 'UNITCLASS_CHARIOT']/x:UnitType"));
				// Rome's existing swordsman entry is left as it was.
				Assert.Equal("UNIT_ROME_PRAETORIAN", session.SavedCivilization("CIVILIZATION_ROME", "x:Units/x:Unit[x:UnitClassType = 'UNITCLASS_SWORDSMAN']/x:UnitType"));
			}
		}

		[Fact]
		public void FreeUnitIsAddedCountedAndRemoved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivUnits"))
			{
				session.Select("lbCivUnits", "UNITCLASS_SWORDSMAN");
				session.Click("btnCivAddToFreeUnits");
				session.Select("lbCivFreeUnits", "UNITCLASS_SWORDSMAN");
				// A newly added free unit starts with a count of 1; setting 3 saves iFreeUnits as
				// "3".
				Assert.Equal(1, session.Find<NumericUpDown>("nudCivHowManyFreeUnits").Value);
				session.Find<NumericUpDown>("nudCivHowManyFreeUnits").Value = 3;
				Assert.Equal("3", session.SavedCivilization("CIVILIZATION_ROME", "x:FreeUnitClasses/x:FreeUnitClass[x:UnitClassType = 'UNITCLASS_SWORDSMAN']/x:iFreeUnits"));

				session.Click("btnCivRemoveFromFreeUnits");
				Assert.Null(session.SavedCivilization("CIVILIZATION_ROME", "x:FreeUnitClasses/x:FreeUnitClass[x:UnitClassType = 'UNITCLASS_SWORDSMAN']"));
				// Removing the free swordsmen leaves Rome's unique-unit entry for the same class
				// alone, and only the settler stays free.
				Assert.Equal("UNIT_ROME_PRAETORIAN", session.SavedCivilization("CIVILIZATION_ROME", "x:Units/x:Unit[x:UnitClassType = 'UNITCLASS_SWORDSMAN']/x:UnitType"));
				Assert.Equal(new[] { "UNITCLASS_SETTLER" }, session.Find<ListBox>("lbCivFreeUnits").Items.Cast<string>());
			}
		}
	}
}
