/*
 * xUnit tests that drive the civilization editor through an EditorSession opened on one
 * civilization and tab. They set controls by name, click buttons, and answer the frmNewName and
 * frmColorPopup dialogs through Answer, then read the saved XML back by XPath. SavedCivilization
 * queries under a civilization's element, and Saved queries a named game file. Where a query picks
 * out an element rather than a leaf, the expected value is the text of its descendants run
 * together. Null is expected where the element is gone.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Civ4XMLEditor.Tests
{
	public class CivilizationTests
	{
		[Fact]
		public void NewCivilizationIsAddedWithItsDefaultsAndDeleted()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivData"))
			{
				// The name dialog opens prefilled with "SAMPLE_CIVILIZATION_"; appending CARTHAGE
				// and pressing OK creates SAMPLE_CIVILIZATION_CARTHAGE.
				EditorSession.Answer<frmNewName>(() => session.Click("btnCivAdd"), dialog =>
				{
					Assert.Equal("SAMPLE_CIVILIZATION_", dialog.txtName.Text);
					dialog.txtName.Text += "CARTHAGE";
				}, DialogResult.OK);
				session.Select("lbCivilizations", "SAMPLE_CIVILIZATION_CARTHAGE");
				// The description key is built from the new type without its CIVILIZATION_ part:
				// SAMPLE_CIVILIZATION_CARTHAGE gives TXT_KEY_SAMPLE_CARTHAGE_DESC.
				Assert.Equal("TXT_KEY_SAMPLE_CARTHAGE_DESC", session.Text("txtCivDescriptionKey"));
				Assert.Equal("CIVIC_DESPOTISM", session.Text("cbxCivInitialGovernmentCivic"));
				// A new civilization starts with a free settler, a free palace and five initial
				// civics, read here run together in their saved order.
				Assert.Equal("UNITCLASS_SETTLER", session.SavedCivilization("SAMPLE_CIVILIZATION_CARTHAGE", "x:FreeUnitClasses/x:FreeUnitClass/x:UnitClassType"));
				Assert.Equal("BUILDINGCLASS_PALACE", session.SavedCivilization("SAMPLE_CIVILIZATION_CARTHAGE", "x:FreeBuildingClasses/x:FreeBuildingClass/x:BuildingClassType"));
				Assert.Equal("CIVIC_DESPOTISMCIVIC_BARBARISMCIVIC_TRIBALISMCIVIC_DECENTRALIZATIONCIVIC_PAGANISM", session.SavedCivilization("SAMPLE_CIVILIZATION_CARTHAGE", "x:InitialCivics"));

				session.Click("btnCivDelete");
				Assert.Null(session.SavedCivilization("SAMPLE_CIVILIZATION_CARTHAGE", "x:Type"));
				// Deleting removes the Carthage element and leaves the two civilizations the
				// session started with.
				Assert.Equal(2, session.Find<ListBox>("lbCivilizations").Items.Count);
			}
		}

		[Fact]
		public void ControlsStillShowingADeletedCivilizationChangeNothing()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivUnits"))
			{
				// Rome is deleted while its swordsman entry is selected; Egypt's whole saved
				// element is then captured as one string through the "." query.
				session.Select("lbCivUniqueUnits", "UNITCLASS_SWORDSMAN");
				session.Click("btnCivDelete");
				string egypt = session.SavedCivilization("CIVILIZATION_EGYPT", ".");
				// This second delete must remove nothing: the final assertions expect Egypt still
				// listed and unchanged.
				session.Click("btnCivDelete");

				// Every step from here edits a control that may still show deleted data, and none
				// of them may write to Egypt or change the civilization list.
				session.Select("cbxCivSpecialUnit", "UNIT_SWORDSMAN");
				session.Select("lbCivUnits", "UNITCLASS_CHARIOT");
				session.Click("btnCivAddToUniqueUnits");
				session.Click("btnCivAddToFreeUnits");
				// Clearing the selection first makes the next Select a real selection change.
				session.Find<ListBox>("lbCivUniqueUnits").ClearSelected();
				session.Select("lbCivUniqueUnits", "UNITCLASS_SWORDSMAN");
				session.Click("btnCivRemoveFromUniqueUnits");
				session.Select("lbCivFreeUnits", "UNITCLASS_SETTLER");
				session.Find<NumericUpDown>("nudCivHowManyFreeUnits").Value += 1;
				session.Click("btnCivRemoveFromFreeUnits");
				session.ShowTab("tpCivArt");
				session.Select("cbxCivDefaultPlayerColorKey", "PLAYERCOLOR_YELLOW");
				session.Select("cbxCivArtStyle", "ARTSTYLE_ASIAN");
				session.Select("cbxCivArtDefineKey", "ART_DEF_CIVILIZATION_EGYPT");
				session.ShowTab("tpCivCities");
				// Adding a city at this point must not even open the name dialog.
				EditorSession.NoDialog(() => session.Click("btnCivCityAdd"));
				session.ShowTab("tpCivBuildings");
				session.Select("lbCivBuildings", "BUILDINGCLASS_BARRACKS");
				session.Click("btnCivAddToFreeBuildings");
				session.Select("lbCivFreeBuildings", "BUILDINGCLASS_PALACE");
				// "^= true" flips the box whatever its current state, so a change happens either
				// way.
				session.Find<CheckBox>("cbCivFreeBuilding").Checked ^= true;
				session.Click("btnCivRemoveFromFreeBuildings");
				session.ShowTab("tpCivTechnologies");
				session.Select("lbCivTechnologies", "TECH_THE_WHEEL");
				session.Click("btnCivAddToFreeTechnologies");
				session.Select("lbCivFreeTechnologies", "TECH_MINING");
				session.Find<CheckBox>("cbCivFreeTechnology").Checked ^= true;
				session.Click("btnCivRemoveFromFreeTechnologies");
				session.Select("cbxCivInitialReligiousCivic", "CIVIC_ORGANIZED_RELIGION");
				session.Select("cbxCivAnarchyEconomicCivic", "CIVIC_MERCANTILISM");
				session.ShowTab("tpCivLeaders");
				session.Select("lbCivLeaders", "LEADER_RAMESSES");
				session.Click("btnCivAddToSelectedLeaders");
				session.Select("lbCivSelectedLeaders", "LEADER_CAESAR");
				session.Find<CheckBox>("cbCivAvailableLeader").Checked ^= true;
				session.Click("btnCivRemoveFromSelectedLeaders");
				session.Select("cbxCivSelectionSound", "AS3D_EGYPT_SELECT");
				session.Select("cbxCivActionSound", "AS3D_EGYPT_ORDER");

				Assert.Equal(egypt, session.SavedCivilization("CIVILIZATION_EGYPT", "."));
				Assert.Equal(new[] { "CIVILIZATION_EGYPT" }, session.Find<ListBox>("lbCivilizations").Items.Cast<string>());
			}
		}

		[Fact]
		public void CivilizationKeysAndFlagsAreSaved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_EGYPT", "tpCivData"))
			{
				session.Find<TextBox>("txtCivDescriptionKey").Text = "TXT_KEY_CIV_NILE_DESC";
				session.Find<TextBox>("txtCivShortDescriptionKey").Text = "TXT_KEY_CIV_NILE_SHORT_DESC";
				session.Find<TextBox>("txtCivAdjectiveKey").Text = "TXT_KEY_CIV_NILE_ADJECTIVE";
				session.Find<TextBox>("txtCivCivilopediaKey").Text = "TXT_KEY_CIV_NILE_PEDIA";
				session.Find<CheckBox>("cbCivPlayable").Checked = false;
				session.Find<CheckBox>("cbCivAIPlayable").Checked = false;
				// The four key elements are read in this order and joined, so a value written to
				// the wrong element fails the match.
				Assert.Equal("TXT_KEY_CIV_NILE_DESCTXT_KEY_CIV_NILE_SHORT_DESCTXT_KEY_CIV_NILE_ADJECTIVETXT_KEY_CIV_NILE_PEDIA", string.Concat(new[] { "Description", "ShortDescription", "Adjective", "Civilopedia" }.Select(key => session.SavedCivilization("CIVILIZATION_EGYPT", "x:" + key))));
				Assert.Equal("0", session.SavedCivilization("CIVILIZATION_EGYPT", "x:bPlayable"));
				Assert.Equal("0", session.SavedCivilization("CIVILIZATION_EGYPT", "x:bAIPlayable"));
			}
		}

		[Fact]
		public void PlayerColorShowsItsColorsAndANewOneIsSaved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivArt"))
			{
				Assert.Equal("PLAYERCOLOR_PURPLE", session.Text("cbxCivDefaultPlayerColorKey"));
				// Rome's default player color fills the color label backgrounds from the saved
				// color values.
				Assert.Equal(Color.FromArgb(255, 138, 0, 222), session.Find<Label>("lblCivPrimaryColor").BackColor);

				session.Select("cbxCivDefaultPlayerColorKey", "PLAYERCOLOR_YELLOW");
				// Picking a player color fills its three color boxes and label colors, and the
				// choice is saved on the civilization at once.
				Assert.Equal("COLOR_PLAYER_YELLOW COLOR_PLAYER_BLACK COLOR_PLAYER_YELLOW_TEXT", string.Join(" ", session.Text("cbxCivPrimaryColor"), session.Text("cbxCivSecondaryColor"), session.Text("cbxCivTextColor")));
				Assert.Equal(new[] { Color.FromArgb(255, 255, 255, 0), Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 255, 255, 128) }, new[] { "lblCivPrimaryColor", "lblCivSecondaryColor", "lblCivTextColor" }.Select(label => session.Find<Label>(label).BackColor));
				Assert.Equal("PLAYERCOLOR_YELLOW", session.SavedCivilization("CIVILIZATION_ROME", "x:DefaultPlayerColor"));

				// The dialog is prefilled with a prefix, so RED becomes SAMPLE_PLAYERCOLOR_RED;
				// the new primary color's name is editable and likewise becomes
				// SAMPLE_COLOR_PLAYER_RED.
				EditorSession.Answer<frmNewName>(() => session.Click("btnCivNewDefaultPlayerColorKey"), dialog => dialog.txtName.Text += "RED", DialogResult.OK);
				EditorSession.Answer<frmColorPopup>(() => session.Click("btnCivNewPrimaryColor"), dialog =>
				{
					Assert.False(dialog.txtName.ReadOnly);
					dialog.txtName.Text += "RED";
					dialog.CurrentColor = Color.FromArgb(128, 255, 64, 0);
				}, DialogResult.OK);
				session.Select("cbxCivSecondaryColor", "COLOR_PLAYER_BLACK");

				Assert.Equal("SAMPLE_PLAYERCOLOR_RED", session.SavedCivilization("CIVILIZATION_ROME", "x:DefaultPlayerColor"));
				// The new PlayerColorInfo holds its type, the new primary color and black as its
				// secondary; no text color was chosen and none appears.
				Assert.Equal("SAMPLE_PLAYERCOLOR_REDSAMPLE_COLOR_PLAYER_REDCOLOR_PLAYER_BLACK", session.Saved("Interface/CIV4PlayerColorInfos.xml", "//x:PlayerColorInfo[x:Type = 'SAMPLE_PLAYERCOLOR_RED']"));
				// Each channel is saved as value/255 to three places, in red, green, blue, alpha
				// order: 255 gives 1.000, 64 gives 0.251, 0 gives 0.000 and alpha 128 gives 0.502.
				Assert.Equal("SAMPLE_COLOR_PLAYER_RED1.0000.2510.0000.502", session.Saved("Interface/CIV4ColorVals.xml", "//x:ColorVal[x:Type = 'SAMPLE_COLOR_PLAYER_RED']"));
			}
		}

		[Fact]
		public void EditedColorKeepsItsNameAndSavesItsValues()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivArt"))
			{
				EditorSession.Answer<frmColorPopup>(() => session.Click("btnCivEditPrimaryColor"), dialog =>
				{
					// Editing an existing color locks its name and starts from its saved value,
					// purple's 138, 0, 222.
					Assert.True(dialog.txtName.ReadOnly);
					Assert.Equal(Color.FromArgb(255, 138, 0, 222), dialog.CurrentColor);
					dialog.CurrentColor = Color.FromArgb(255, 0, 0, 255);
				}, DialogResult.OK);
				// Blue (0, 0, 255) is saved as fRed 0.000 and fBlue 1.000.
				Assert.Equal("0.000", session.Saved("Interface/CIV4ColorVals.xml", "//x:ColorVal[x:Type = 'COLOR_PLAYER_PURPLE']/x:fRed"));
				Assert.Equal("1.000", session.Saved("Interface/CIV4ColorVals.xml", "//x:ColorVal[x:Type = 'COLOR_PLAYER_PURPLE']/x:fBlue"));

				// Cancelling keeps the text color's saved fRed of 0.780, even though the dialog's
				// color was set to black.
				EditorSession.Answer<frmColorPopup>(() => session.Click("btnCivEditTextColor"), dialog => dialog.CurrentColor = Color.Black, DialogResult.Cancel);
				Assert.Equal("0.780", session.Saved("Interface/CIV4ColorVals.xml", "//x:ColorVal[x:Type = 'COLOR_PLAYER_PURPLE_TEXT']/x:fRed"));

				// With a freshly created player color selected, the primary-color edit is checked
				// against COLOR_PLAYER_PURPLE's fRed, which is expected to still read 0.000.
				EditorSession.Answer<frmNewName>(() => session.Click("btnCivNewDefaultPlayerColorKey"), dialog => dialog.txtName.Text += "BLANK", DialogResult.OK);
				EditorSession.Answer<frmColorPopup>(() => session.Click("btnCivEditPrimaryColor"), dialog => dialog.CurrentColor = Color.Black, DialogResult.OK);
				Assert.Equal("0.000", session.Saved("Interface/CIV4ColorVals.xml", "//x:ColorVal[x:Type = 'COLOR_PLAYER_PURPLE']/x:fRed"));
			}
		}

		[Fact]
		public void ArtStyleAndArtDefineAreSaved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivArt"))
			{
				// The button path comes from the art define entry Rome has at the start.
				Assert.Equal("Art/Interface/Buttons/Civilizations/Rome.dds", session.Text("txtCivArtDefineButton"));
				session.Select("cbxCivArtStyle", "ARTSTYLE_ASIAN");
				session.Select("cbxCivArtDefineKey", "ART_DEF_CIVILIZATION_EGYPT");
				// Choosing Egypt's art define loads its flag settings, here a ticked white flag.
				Assert.True(session.Find<CheckBox>("cbCivArtDefineWhiteFlag").Checked);
				session.Find<TextBox>("txtCivArtDefinePath").Text = "Art/Flag.dds";

				Assert.Equal("ARTSTYLE_ASIAN", session.SavedCivilization("CIVILIZATION_ROME", "x:ArtStyleType"));
				Assert.Equal("ART_DEF_CIVILIZATION_EGYPT", session.SavedCivilization("CIVILIZATION_ROME", "x:ArtDefineTag"));
				// The path is written into the entry of the art define now chosen, Egypt's, not
				// the one Rome started with.
				Assert.Equal("Art/Flag.dds", session.Saved("Art/CIV4ArtDefines_Civilization.xml", "//x:CivilizationArtInfo[x:Type = 'ART_DEF_CIVILIZATION_EGYPT']/x:Path"));

				EditorSession.Answer<frmNewName>(() => session.Click("btnCivNewArtDefineKey"), dialog => dialog.txtName.Text += "ROME", DialogResult.OK);
				// The new key, prefixed to SAMPLE_ART_DEF_CIVILIZATION_ROME, starts with an empty
				// button path and an unticked white flag, and is set on Rome.
				Assert.Equal("", session.Text("txtCivArtDefineButton"));
				Assert.Equal("SAMPLE_ART_DEF_CIVILIZATION_ROME", session.SavedCivilization("CIVILIZATION_ROME", "x:ArtDefineTag"));
				Assert.Equal("0", session.Saved("Art/CIV4ArtDefines_Civilization.xml", "//x:CivilizationArtInfo[x:Type = 'SAMPLE_ART_DEF_CIVILIZATION_ROME']/x:bWhiteFlag"));
			}
		}

		[Fact]
		public void CityIsAddedToTheCivilization()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_EGYPT", "tpCivCities"))
			{
				EditorSession.Answer<frmNewName>(() => session.Click("btnCivCityAdd"), dialog => dialog.txtName.Text += "GIZA", DialogResult.OK);
				// The dialog prefix turns GIZA into TXT_KEY_SAMPLE_CITY_NAME_GIZA; the new city is
				// selected and saved as Egypt's third City element (XPath counts from 1).
				Assert.Equal("TXT_KEY_SAMPLE_CITY_NAME_GIZA", session.Find<ListBox>("lbCivCities").SelectedItem);
				Assert.Equal("TXT_KEY_SAMPLE_CITY_NAME_GIZA", session.SavedCivilization("CIVILIZATION_EGYPT", "x:Cities/x:City[3]"));
			}
		}

		[Fact]
		public void FreeTechnologyIsAddedUntickedAndRemoved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_EGYPT", "tpCivTechnologies"))
			{
				session.Select("lbCivTechnologies", "TECH_BRONZE_WORKING");
				session.Click("btnCivAddToFreeTechnologies");
				session.Select("lbCivFreeTechnologies", "TECH_BRONZE_WORKING");
				session.Find<CheckBox>("cbCivFreeTechnology").Checked = false;
				// Unticking a just-added free technology saves its bFreeTech as "0".
				Assert.Equal("0", session.SavedCivilization("CIVILIZATION_EGYPT", "x:FreeTechs/x:FreeTech[x:TechType = 'TECH_BRONZE_WORKING']/x:bFreeTech"));

				session.Select("lbCivFreeTechnologies", "TECH_THE_WHEEL");
				session.Click("btnCivRemoveFromFreeTechnologies");
				// Removing the wheel drops its whole FreeTech entry, leaving bronze working and
				// its 0 as the only text under FreeTechs.
				Assert.Equal("TECH_BRONZE_WORKING0", session.SavedCivilization("CIVILIZATION_EGYPT", "x:FreeTechs"));
			}
		}

		[Fact]
		public void CivicsAreSortedIntoTheirCategoriesAndRewritten()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_EGYPT", "tpCivCivics"))
			{
				// Egypt's saved civics are shown by category, with each combo box holding the
				// civic saved for that category.
				Assert.Equal("CIVIC_HEREDITARY_RULE", session.Text("cbxCivInitialGovernmentCivic"));
				Assert.Equal("CIVIC_SLAVERY", session.Text("cbxCivInitialLaborCivic"));
				Assert.Equal("CIVIC_TRIBALISM", session.Text("cbxCivAnarchyLaborCivic"));
				// The religious combo box offers only the civics of that category.
				Assert.Equal(new[] { "CIVIC_PAGANISM", "CIVIC_ORGANIZED_RELIGION" }, session.Find<ComboBox>("cbxCivInitialReligiousCivic").Items.Cast<string>());

				session.Select("cbxCivInitialReligiousCivic", "CIVIC_ORGANIZED_RELIGION");
				session.Select("cbxCivAnarchyEconomicCivic", "CIVIC_MERCANTILISM");
				// Both civic lists are rewritten as five slots in a fixed order. Religion is
				// fifth, so ORGANIZED_RELIGION replaces PAGANISM in the initial list; the economic
				// choice is fourth, so MERCANTILISM replaces DECENTRALIZATION in the anarchy list
				// only.
				Assert.Equal("CIVIC_HEREDITARY_RULECIVIC_BARBARISMCIVIC_SLAVERYCIVIC_DECENTRALIZATIONCIVIC_ORGANIZED_RELIGION", session.SavedCivilization("CIVILIZATION_EGYPT", "x:InitialCivics"));
				Assert.Equal("CIVIC_DESPOTISMCIVIC_BARBARISMCIVIC_TRIBALISMCIVIC_MERCANTILISMCIVIC_PAGANISM", session.SavedCivilization("CIVILIZATION_EGYPT", "x:AnarchyCivics"));
			}
		}

		[Fact]
		public void LeaderIsAddedMadeUnavailableAndRemoved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivLeaders"))
			{
				session.Select("lbCivLeaders", "LEADER_RAMESSES");
				session.Click("btnCivAddToSelectedLeaders");
				session.Select("lbCivSelectedLeaders", "LEADER_RAMESSES");
				session.Find<CheckBox>("cbCivAvailableLeader").Checked = false;
				// A newly added leader can be made unavailable, which saves bLeaderAvailability as
				// "0".
				Assert.Equal("0", session.SavedCivilization("CIVILIZATION_ROME", "x:Leaders/x:Leader[x:LeaderName = 'LEADER_RAMESSES']/x:bLeaderAvailability"));

				session.Select("lbCivSelectedLeaders", "LEADER_CAESAR");
				session.Click("btnCivRemoveFromSelectedLeaders");
				// Removing Caesar leaves Augustus and the newly added Ramesses at the end, and
				// deletes Caesar's Leader entry.
				Assert.Equal(new[] { "LEADER_AUGUSTUS", "LEADER_RAMESSES" }, session.Find<ListBox>("lbCivSelectedLeaders").Items.Cast<string>());
				Assert.Null(session.SavedCivilization("CIVILIZATION_ROME", "x:Leaders/x:Leader[x:LeaderName = 'LEADER_CAESAR']"));
			}
		}

		[Fact]
		public void SoundsOfferOnlySpeechAndAreSaved()
		{
			using (EditorSession session = EditorSession.OnCivilization("CIVILIZATION_ROME", "tpCivSound"))
			{
				Assert.Equal("AS3D_ROME_SELECT", session.Text("cbxCivSelectionSound"));
				// The action sound box leaves out unit movement sounds such as
				// AS3D_UN_CHARIOT_MOVE.
				Assert.DoesNotContain("AS3D_UN_CHARIOT_MOVE", session.Find<ComboBox>("cbxCivActionSound").Items.Cast<string>());
				session.Select("cbxCivSelectionSound", "AS3D_EGYPT_SELECT");
				session.Select("cbxCivActionSound", "AS3D_EGYPT_ORDER");
				// Both sounds are saved on the civilization as soon as they are picked.
				Assert.Equal("AS3D_EGYPT_SELECT", session.SavedCivilization("CIVILIZATION_ROME", "x:CivilizationSelectionSound"));
				Assert.Equal("AS3D_EGYPT_ORDER", session.SavedCivilization("CIVILIZATION_ROME", "x:CivilizationActionSound"));
			}
		}
	}
}
