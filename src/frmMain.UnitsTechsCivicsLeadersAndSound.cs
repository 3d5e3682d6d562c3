/*
 * Keeps the civilization XML document (civInfos) in step with the form's controls for free units,
 * unique units, free techs, initial and anarchy civics, leaders and sounds. Each handler first
 * checks that a civilization is selected, plus a list entry where it needs one. It then finds, by
 * XPath with the x prefix from civInfosNS, the CivilizationInfo whose Type equals the selected
 * civilization's text, and reads or edits its children. List-selection handlers copy a stored
 * value into an editor control. That control's change handler writes back only when the text
 * differs, so loading a value does not set civInfosChanged. Add and remove buttons change the XML
 * node and the matching list box entry together.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace Civ4XMLEditor
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Removes the FreeUnitClass whose UnitClassType equals the selected free-unit entry, then
		/// drops that entry from the list box.
		/// </summary>
		private void btnCivRemoveFromFreeUnits_Click(object sender, EventArgs e)
		{
			// Both selections are required because SelectedItem would be null with no selection,
			// and both texts are needed to build the XPath.
			if (lbCivFreeUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeUnitClasses", civInfosNS);
			// The query is relative to FreeUnitClasses, so only a direct FreeUnitClass child
			// matches. If the class appears twice, SelectSingleNode returns the first.
			XmlNode civilizationDataUnit = civilizationData.SelectSingleNode("x:FreeUnitClass[x:UnitClassType = '" + lbCivFreeUnits.SelectedItem.ToString() + "']", civInfosNS);
			
			civilizationData.RemoveChild(civilizationDataUnit);
			
			civInfosChanged = true;
			
			// The list entry is removed after the XML lookup because RemoveAt uses SelectedIndex,
			// which must still point at the entry whose text built the query.
			lbCivFreeUnits.Items.RemoveAt(lbCivFreeUnits.SelectedIndex);
			// With no selection, the guards in the free-unit editor handlers return early until
			// another entry is picked.
			lbCivFreeUnits.SelectedIndex = -1;
		}
		/// <summary>
		/// Fills the special-unit combo with the Type of every UnitInfo whose Class equals the
		/// selected unique-unit class. It then selects the UnitType this civilization currently
		/// maps to that class.
		/// </summary>
		private void lbCivUniqueUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivUniqueUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			// BeginUpdate and EndUpdate suspend repainting while the items are rebuilt. The list
			// is rebuilt on every selection, so it offers only the types of the current class.
			cbxCivSpecialUnit.BeginUpdate();
			
			cbxCivSpecialUnit.Items.Clear();
			
			XmlNodeList unitTypes = unitInfos.SelectNodes("/x:Civ4UnitInfos/x:UnitInfos/x:UnitInfo[x:Class = '" + lbCivUniqueUnits.SelectedItem.ToString() + "']/x:Type", unitInfosNS);
			
			foreach(XmlNode unitType in unitTypes)
			{
				cbxCivSpecialUnit.Items.Add(unitType.InnerText);
			}
			
			cbxCivSpecialUnit.EndUpdate();
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);
			// Unique units live under Units/Unit, keyed by UnitClassType, separately from
			// FreeUnitClasses.
			XmlNode civilizationDataUnits = civilizationData.SelectSingleNode("x:Units/x:Unit[x:UnitClassType = '" + lbCivUniqueUnits.SelectedItem.ToString() + "']", civInfosNS);
			
			// FindStringExact returns -1 when the stored UnitType is not among the listed types.
			int index = cbxCivSpecialUnit.FindStringExact(civilizationDataUnits.SelectSingleNode("x:UnitType", civInfosNS).InnerText);
			
			// Assigning SelectedIndex raises cbxCivSpecialUnit_SelectedIndexChanged. When the
			// index found matches the stored type, that handler sees equal text and changes
			// nothing.
			cbxCivSpecialUnit.SelectedIndex = index;
		}
		
		/// <summary>
		/// Writes the combo text into the civilization's UnitType for the selected class. The write
		/// and the change flag happen only when the text differs.
		/// </summary>
		private void cbxCivSpecialUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivUniqueUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);
			XmlNode civilizationDataUnit = civilizationData.SelectSingleNode("x:Units/x:Unit[x:UnitClassType = '" + lbCivUniqueUnits.SelectedItem.ToString() + "']/x:UnitType", civInfosNS);
			
			if (civilizationDataUnit.InnerText != cbxCivSpecialUnit.Text)
			{
				civilizationDataUnit.InnerText = cbxCivSpecialUnit.Text;
				
				civInfosChanged = true;
			}
		}
		/// <summary>
		/// Shows the iFreeUnits count of the selected free-unit class in the numeric box.
		/// </summary>
		private void lbCivFreeUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivFreeUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);
			XmlNode civilizationDataClass = civilizationData.SelectSingleNode("x:FreeUnitClasses/x:FreeUnitClass[x:UnitClassType = '" + lbCivFreeUnits.SelectedItem.ToString() + "']", civInfosNS);
			
			// Convert.ToDecimal parses the element text, e.g. "2" becomes 2. A value outside the
			// control's Minimum and Maximum makes NumericUpDown throw. Setting Value raises
			// nudCivHowManyFreeUnits_ValueChanged, which finds the same text and writes nothing.
			nudCivHowManyFreeUnits.Value = Convert.ToDecimal(civilizationDataClass.SelectSingleNode("x:iFreeUnits", civInfosNS).InnerText);
		}
		
		/// <summary>
		/// Writes the numeric value back as text into iFreeUnits of the selected free-unit class.
		/// </summary>
		private void nudCivHowManyFreeUnits_ValueChanged(object sender, EventArgs e)
		{
			if (lbCivFreeUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);
			XmlNode civilizationDataClass = civilizationData.SelectSingleNode("x:FreeUnitClasses/x:FreeUnitClass[x:UnitClassType = '" + lbCivFreeUnits.SelectedItem.ToString() + "']/x:iFreeUnits", civInfosNS);
			
			// The comparison is on strings: a value of 3 gives "3", which matches a stored "3", so
			// no change is flagged.
			if (civilizationDataClass.InnerText != nudCivHowManyFreeUnits.Value.ToString())
			{
				civilizationDataClass.InnerText = nudCivHowManyFreeUnits.Value.ToString();
				
				civInfosChanged = true;
			}
		}
		/// <summary>
		/// Appends a FreeTech element under FreeTechs, holding TechType set to the selected tech
		/// and bFreeTech set to "1". It then copies the tech into the free-tech list.
		/// </summary>
		private void btnCivAddToFreeTechnologies_Click(object sender, EventArgs e)
		{
			if (lbCivTechnologies.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}

			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeTechs", civInfosNS);
			// AddChildNode returns the node it creates. Here that is the empty FreeTech container,
			// which becomes the parent of the two children added next. Every AddChildNode call in
			// this file passes the same namespace string.
			XmlNode civilizationDataTechnology = AddChildNode(civInfos, civilizationData, "FreeTech", "", "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationDataTechnology, "TechType", lbCivTechnologies.SelectedItem.ToString(), "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationDataTechnology, "bFreeTech", "1", "x-schema:CIV4CivilizationsSchema.xml");

			civInfosChanged = true;
			
			lbCivFreeTechnologies.Items.Add(lbCivTechnologies.SelectedItem);
			// Clearing the source selection means another click does nothing until a tech is
			// picked again.
			lbCivTechnologies.SelectedIndex = -1;
		}
		
		/// <summary>
		/// Removes the FreeTech whose TechType equals the selected entry, then removes that entry
		/// from the free-tech list. The order follows the free-unit removal above.
		/// </summary>
		private void btnCivRemoveFromFreeTechnologies_Click(object sender, EventArgs e)
		{
			if (lbCivFreeTechnologies.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeTechs", civInfosNS);
			XmlNode civilizationDataTechnology = civilizationData.SelectSingleNode("x:FreeTech[x:TechType = '" + lbCivFreeTechnologies.SelectedItem.ToString() + "']", civInfosNS);
			
			civilizationData.RemoveChild(civilizationDataTechnology);
			
			civInfosChanged = true;
			
			lbCivFreeTechnologies.Items.RemoveAt(lbCivFreeTechnologies.SelectedIndex);
			lbCivFreeTechnologies.SelectedIndex = -1;
		}
		/// <summary>
		/// Shows bFreeTech as a check box: "1" becomes 1 and then true, "0" becomes false. Text
		/// that is not an integer makes Convert.ToInt32 throw FormatException.
		/// </summary>
		private void lbCivFreeTechnologies_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivFreeTechnologies.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);
			XmlNode civilizationDataTechnology = civilizationData.SelectSingleNode("x:FreeTechs/x:FreeTech[x:TechType = '" + lbCivFreeTechnologies.SelectedItem.ToString() + "']", civInfosNS);
			
			// Setting Checked raises cbCivFreeTechnology_CheckedChanged. That handler compares
			// against the stored text, so loading a value does not flag a change.
			cbCivFreeTechnology.Checked = Convert.ToBoolean(Convert.ToInt32(civilizationDataTechnology.SelectSingleNode("x:bFreeTech", civInfosNS).InnerText));
		}
		
		/// <summary>
		/// Writes the check box back into bFreeTech as "1" or "0", only when it differs from the
		/// stored text.
		/// </summary>
		private void cbCivFreeTechnology_CheckedChanged(object sender, EventArgs e)
		{
			if (lbCivFreeTechnologies.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeTechs", civInfosNS);
			XmlNode civilizationDataTechnology = civilizationData.SelectSingleNode("x:FreeTech[x:TechType = '" + lbCivFreeTechnologies.SelectedItem.ToString() + "']/x:bFreeTech", civInfosNS);
			
			// Convert.ToInt32(bool) yields 1 or 0, so checked is compared with "1" and unchecked
			// with "0".
			if (civilizationDataTechnology.InnerText != Convert.ToInt32(cbCivFreeTechnology.Checked).ToString())
			{
				civilizationDataTechnology.InnerText = Convert.ToInt32(cbCivFreeTechnology.Checked).ToString();
				
				civInfosChanged = true;
			}
		}
		/// <summary>
		/// Each civic combo keeps its last text in a field, and only a real change rebuilds
		/// InitialCivics. The legal, labor, economic and religious handlers below follow the same
		/// pattern.
		/// </summary>
		private void cbxCivInitialGovernmentCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initialGovernmentCivic != cbxCivInitialGovernmentCivic.Text)
			{
				initialGovernmentCivic = cbxCivInitialGovernmentCivic.Text;
				
				UpdateInitialCivics();
			}
		}
		
		private void cbxCivInitialLegalCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initialLegalCivic != cbxCivInitialLegalCivic.Text)
			{
				initialLegalCivic = cbxCivInitialLegalCivic.Text;
				
				UpdateInitialCivics();
			}
		}
		
		private void cbxCivInitialLaborCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initialLaborCivic != cbxCivInitialLaborCivic.Text)
			{
				initialLaborCivic = cbxCivInitialLaborCivic.Text;
				
				UpdateInitialCivics();
			}
		}
		
		private void cbxCivInitialEconomicCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initialEconomicCivic != cbxCivInitialEconomicCivic.Text)
			{
				initialEconomicCivic = cbxCivInitialEconomicCivic.Text;
				
				UpdateInitialCivics();
			}
		}
		
		private void cbxCivInitialReligiousCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (initialReligiousCivic != cbxCivInitialReligiousCivic.Text)
			{
				initialReligiousCivic = cbxCivInitialReligiousCivic.Text;
				
				UpdateInitialCivics();
			}
		}
		
		/// <summary>
		/// Rebuilds the selected civilization's InitialCivics from all five initial-civic combos,
		/// not only the one that changed.
		/// </summary>
		private void UpdateInitialCivics()
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:InitialCivics", civInfosNS);
			
			// Emptying InnerXml drops the existing CivicType children, so the five appends below
			// replace them rather than pile up. The resulting order is always government, legal,
			// labor, economic, religious.
			civilizationData.InnerXml = "";
			
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivInitialGovernmentCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivInitialLegalCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivInitialLaborCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivInitialEconomicCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivInitialReligiousCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			
			civInfosChanged = true;
		}
		/// <summary>
		/// Mirrors the initial-civic handlers, using the anarchy fields and rebuilding
		/// AnarchyCivics instead.
		/// </summary>
		private void cbxCivAnarchyGovernmentCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (anarchyGovernmentCivic != cbxCivAnarchyGovernmentCivic.Text)
			{
				anarchyGovernmentCivic = cbxCivAnarchyGovernmentCivic.Text;
				
				UpdateAnarchyCivics();
			}
		}
		
		private void cbxCivAnarchyLegalCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (anarchyLegalCivic != cbxCivAnarchyLegalCivic.Text)
			{
				anarchyLegalCivic = cbxCivAnarchyLegalCivic.Text;
				
				UpdateAnarchyCivics();
			}
		}
		
		private void cbxCivAnarchyLaborCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (anarchyLaborCivic != cbxCivAnarchyLaborCivic.Text)
			{
				anarchyLaborCivic = cbxCivAnarchyLaborCivic.Text;
				
				UpdateAnarchyCivics();
			}
		}
		
		private void cbxCivAnarchyEconomicCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (anarchyEconomicCivic != cbxCivAnarchyEconomicCivic.Text)
			{
				anarchyEconomicCivic = cbxCivAnarchyEconomicCivic.Text;
				
				UpdateAnarchyCivics();
			}
		}
		
		private void cbxCivAnarchyReligiousCivic_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (anarchyReligiousCivic != cbxCivAnarchyReligiousCivic.Text)
			{
				anarchyReligiousCivic = cbxCivAnarchyReligiousCivic.Text;
				
				UpdateAnarchyCivics();
			}
		}

		/// <summary>
		/// Rebuilds AnarchyCivics the same way UpdateInitialCivics rebuilds InitialCivics: clear,
		/// then append five CivicType elements in fixed order.
		/// </summary>
		private void UpdateAnarchyCivics()
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:AnarchyCivics", civInfosNS);
			
			civilizationData.InnerXml = "";

			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivAnarchyGovernmentCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivAnarchyLegalCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivAnarchyLaborCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivAnarchyEconomicCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationData, "CivicType", cbxCivAnarchyReligiousCivic.Text, "x-schema:CIV4CivilizationsSchema.xml");
			
			civInfosChanged = true;
		}
		/// <summary>
		/// Appends a Leader element with LeaderName set to the selected leader and
		/// bLeaderAvailability set to "1". It then moves the name into the selected-leaders list.
		/// </summary>
		private void btnCivAddToSelectedLeaders_Click(object sender, EventArgs e)
		{
			if (lbCivLeaders.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:Leaders", civInfosNS);
			XmlNode civilizationDataLeader = AddChildNode(civInfos, civilizationData, "Leader", "", "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationDataLeader, "LeaderName", lbCivLeaders.SelectedItem.ToString(), "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, civilizationDataLeader, "bLeaderAvailability", "1", "x-schema:CIV4CivilizationsSchema.xml");

			civInfosChanged = true;
			
			lbCivSelectedLeaders.Items.Add(lbCivLeaders.SelectedItem);
			lbCivLeaders.SelectedIndex = -1;
		}
		
		/// <summary>
		/// Removes the Leader whose LeaderName equals the selected entry, then removes the list
		/// entry while SelectedIndex still points at it.
		/// </summary>
		private void btnCivRemoveFromSelectedLeaders_Click(object sender, EventArgs e)
		{
			if (lbCivSelectedLeaders.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:Leaders", civInfosNS);
			XmlNode civilizationDataLeader = civilizationData.SelectSingleNode("x:Leader[x:LeaderName = '" + lbCivSelectedLeaders.SelectedItem.ToString() + "']", civInfosNS);
			
			civilizationData.RemoveChild(civilizationDataLeader);
			
			civInfosChanged = true;
			
			lbCivSelectedLeaders.Items.RemoveAt(lbCivSelectedLeaders.SelectedIndex);
			lbCivSelectedLeaders.SelectedIndex = -1;
		}
		/// <summary>
		/// Shows the selected leader's bLeaderAvailability as a check box, parsed as for bFreeTech.
		/// </summary>
		private void lbCivSelectedLeaders_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivSelectedLeaders.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);
			XmlNode civilizationDataLeader = civilizationData.SelectSingleNode("x:Leaders/x:Leader[x:LeaderName = '" + lbCivSelectedLeaders.SelectedItem.ToString() + "']", civInfosNS);
			
			cbCivAvailableLeader.Checked = Convert.ToBoolean(Convert.ToInt32(civilizationDataLeader.SelectSingleNode("x:bLeaderAvailability", civInfosNS).InnerText));
		}
		
		/// <summary>
		/// Writes the check box back into bLeaderAvailability as "1" or "0", only when it differs.
		/// This keeps selection-driven loads from setting civInfosChanged.
		/// </summary>
		private void cbCivAvailableLeader_CheckedChanged(object sender, EventArgs e)
		{
			if (lbCivSelectedLeaders.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			
			XmlNode civilizationData = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:Leaders", civInfosNS);
			XmlNode civilizationDataLeader = civilizationData.SelectSingleNode("x:Leader[x:LeaderName = '" + lbCivSelectedLeaders.SelectedItem.ToString() + "']/x:bLeaderAvailability", civInfosNS);
			
			if (civilizationDataLeader.InnerText != Convert.ToInt32(cbCivAvailableLeader.Checked).ToString())
			{
				civilizationDataLeader.InnerText = Convert.ToInt32(cbCivAvailableLeader.Checked).ToString();
				
				civInfosChanged = true;
			}
		}
		/// <summary>
		/// Does no compare-and-set of its own and does not touch civInfosChanged. Both are left to
		/// UpdateCivInfos, which receives the civilization Type and the element name.
		/// </summary>
		private void cbxCivSelectionSound_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "CivilizationSelectionSound", cbxCivSelectionSound.Text);
		}
		
		/// <summary>
		/// Same as the selection-sound handler, targeting the CivilizationActionSound element.
		/// </summary>
		private void cbxCivActionSound_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "CivilizationActionSound", cbxCivActionSound.Text);
		}
		/// <summary>
		/// Shows the about box modally. A form shown with ShowDialog is not disposed when it
		/// closes, so Dispose is called after it returns.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAboutBox frm = new frmAboutBox();
			
			frm.ShowDialog();
			frm.Dispose();
		}
	}
}
