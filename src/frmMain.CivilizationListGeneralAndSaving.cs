/*
 * Loads the selected civilization's entry from the civilization XML into the editor's controls,
 * reads and saves the mod's ini settings and XML documents, and builds new civilization entries
 * with starting defaults. Choosing a civilization in the list runs one XPath query per field
 * against civInfos. Text keys are turned into display text by LookupText, which tries the mod's
 * text document before the base game's. Edits change in-memory documents or the iniFile dictionary
 * and set a matching *Changed flag. SaveFiles writes only the flagged items into the mod folder,
 * and the closing handler reads the same flags to decide whether to prompt.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

#endregion

namespace Civ4XMLEditor
{
    public partial class frmMain : Form
    {

        #region "Events"
        /// <summary>
        /// Fills the civilization page from the CivilizationInfo element whose Type child equals
        /// the selected list text. A SelectedIndex of -1 means nothing is selected, for example
        /// after the list is cleared, so the handler returns before SelectedItem is used. Each list
        /// control is emptied before it is refilled, so entries from the previously shown
        /// civilization do not pile up.
        /// </summary>
        private void lbCivilizations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbCivilizations.SelectedIndex < 0) { return; }

            // The selected name is placed straight into the XPath predicate, so the list text must
            // match the XML Type value character for character.
            XmlNode civInfo = civInfos.SelectSingleNode(@"/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);

            txtCivDescriptionKey.Text = civInfo.SelectSingleNode(@"x:Description", civInfosNS).InnerText;
            // Description, short description and adjective keys resolve through the object text
            // documents, while the Civilopedia key further down uses the civilopedia leader text
            // documents.
            txtCivDescription.Text = LookupText(textModInfoObjects, textModInfoObjectsNS, textBaseInfoObjects, textBaseInfoObjectsNS, txtCivDescriptionKey.Text);

            txtCivShortDescriptionKey.Text = civInfo.SelectSingleNode(@"x:ShortDescription", civInfosNS).InnerText;
            txtCivShortDescription.Text = LookupText(textModInfoObjects, textModInfoObjectsNS, textBaseInfoObjects, textBaseInfoObjectsNS, txtCivShortDescriptionKey.Text);

            txtCivAdjectiveKey.Text = civInfo.SelectSingleNode(@"x:Adjective", civInfosNS).InnerText;
            txtCivAdjective.Text = LookupText(textModInfoObjects, textModInfoObjectsNS, textBaseInfoObjects, textBaseInfoObjectsNS, txtCivAdjectiveKey.Text);

            txtCivCivilopediaKey.Text = civInfo.SelectSingleNode(@"x:Civilopedia", civInfosNS).InnerText;
            txtCivCivilopedia.Text = LookupText(textModCivilopediaCivLeaders, textModCivilopediaCivLeadersNS, textBaseCivilopediaCivLeaders, textBaseCivilopediaCivLeadersNS, txtCivCivilopediaKey.Text);


            // FindStringExact returns -1 when no item matches, and assigning -1 to SelectedIndex
            // clears the selection. A value that is missing from the combo therefore shows as
            // blank and does not keep the previous civilization's choice.
            int index = cbxCivDefaultPlayerColorKey.FindStringExact(civInfo.SelectSingleNode(@"x:DefaultPlayerColor", civInfosNS).InnerText);
            cbxCivDefaultPlayerColorKey.SelectedIndex = index;

            index = cbxCivArtStyle.FindStringExact(civInfo.SelectSingleNode(@"x:ArtStyleType", civInfosNS).InnerText);
            cbxCivArtStyle.SelectedIndex = index;

            index = cbxCivArtDefineKey.FindStringExact(civInfo.SelectSingleNode(@"x:ArtDefineTag", civInfosNS).InnerText);
            cbxCivArtDefineKey.SelectedIndex = index;

            // The flags are stored as integer text such as "0" or "1"; Convert.ToBoolean treats
            // any nonzero integer as true. Text that is not an integer makes Convert.ToInt32 throw
            // a FormatException.
            cbCivPlayable.Checked = Convert.ToBoolean(Convert.ToInt32(civInfo.SelectSingleNode(@"x:bPlayable", civInfosNS).InnerText));
            cbCivAIPlayable.Checked = Convert.ToBoolean(Convert.ToInt32(civInfo.SelectSingleNode(@"x:bAIPlayable", civInfosNS).InnerText));

            // BeginUpdate and EndUpdate suspend repainting while the list is cleared and refilled,
            // so the control redraws once rather than once per item.
            lbCivCities.BeginUpdate();
            lbCivCities.Items.Clear();
            foreach (XmlNode city in civInfo.SelectNodes(@"x:Cities/x:City", civInfosNS))
            {
                lbCivCities.Items.Add(city.InnerText);
            }
            lbCivCities.EndUpdate();

            lbCivFreeBuildings.BeginUpdate();
            lbCivFreeBuildings.Items.Clear();
            // Only the BuildingClassType text of each FreeBuildingClass is shown; other children
            // of that element are not read here.
            foreach (XmlNode freebuilding in civInfo.SelectNodes(@"x:FreeBuildingClasses/x:FreeBuildingClass/x:BuildingClassType", civInfosNS))
            {
                lbCivFreeBuildings.Items.Add(freebuilding.InnerText);
            }
            lbCivFreeBuildings.EndUpdate();

            lbCivUniqueUnits.BeginUpdate();
            lbCivUniqueUnits.Items.Clear();
            foreach (XmlNode unit in civInfo.SelectNodes(@"x:Units/x:Unit/x:UnitClassType", civInfosNS))
            {
                lbCivUniqueUnits.Items.Add(unit.InnerText);
            }
            lbCivUniqueUnits.EndUpdate();

            cbxCivSpecialUnit.BeginUpdate();
            cbxCivSpecialUnit.Items.Clear();
            cbxCivSpecialUnit.EndUpdate();

            lbCivFreeUnits.BeginUpdate();
            lbCivFreeUnits.Items.Clear();
            foreach (XmlNode freeunit in civInfo.SelectNodes(@"x:FreeUnitClasses/x:FreeUnitClass/x:UnitClassType", civInfosNS))
            {
                lbCivFreeUnits.Items.Add(freeunit.InnerText);
            }
            lbCivFreeUnits.EndUpdate();

            lbCivFreeTechnologies.BeginUpdate();
            lbCivFreeTechnologies.Items.Clear();
            foreach (XmlNode freeTech in civInfo.SelectNodes(@"x:FreeTechs/x:FreeTech/x:TechType", civInfosNS))
            {
                lbCivFreeTechnologies.Items.Add(freeTech.InnerText);
            }
            lbCivFreeTechnologies.EndUpdate();

            // For each initial civic, the civic infos document is searched for that civic's
            // CivicOptionType, and the switch routes the civic to the field and combo for that
            // option. An option value outside the five cases is ignored. If two civics share an
            // option, the later one in document order wins.
            foreach (XmlNode civicType in civInfo.SelectNodes(@"x:InitialCivics/x:CivicType", civInfosNS))
            {
                // The civic name is inserted into the query as-is. The query expects the civic to
                // be defined in gameInfoCivicInfos, because InnerText is read from the result
                // straight away.
                string civicOptionType = gameInfoCivicInfos.SelectSingleNode(@"/x:Civ4CivicInfos/x:CivicInfos/x:CivicInfo[x:Type = '" + civicType.InnerText + "']/x:CivicOptionType", gameInfoCivicInfosNS).InnerText;
                switch (civicOptionType)
                {
                    case "CIVICOPTION_GOVERNMENT":
                        initialGovernmentCivic = civicType.InnerText;
                        index = cbxCivInitialGovernmentCivic.FindStringExact(civicType.InnerText);
                        cbxCivInitialGovernmentCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_LEGAL":
                        initialLegalCivic = civicType.InnerText;
                        index = cbxCivInitialLegalCivic.FindStringExact(civicType.InnerText);
                        cbxCivInitialLegalCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_LABOR":
                        initialLaborCivic = civicType.InnerText;
                        index = cbxCivInitialLaborCivic.FindStringExact(civicType.InnerText);
                        cbxCivInitialLaborCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_ECONOMY":
                        initialEconomicCivic = civicType.InnerText;
                        index = cbxCivInitialEconomicCivic.FindStringExact(civicType.InnerText);
                        cbxCivInitialEconomicCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_RELIGION":
                        initialReligiousCivic = civicType.InnerText;
                        index = cbxCivInitialReligiousCivic.FindStringExact(civicType.InnerText);
                        cbxCivInitialReligiousCivic.SelectedIndex = index;
                        break;
                }
            }

            // Same routing as the initial civics loop, applied to the anarchy civics and their own
            // fields and combos.
            foreach (XmlNode civicType in civInfo.SelectNodes(@"x:AnarchyCivics/x:CivicType", civInfosNS))
            {
                string civicOptionType = gameInfoCivicInfos.SelectSingleNode(@"/x:Civ4CivicInfos/x:CivicInfos/x:CivicInfo[x:Type = '" + civicType.InnerText + "']/x:CivicOptionType", gameInfoCivicInfosNS).InnerText;
                switch (civicOptionType)
                {
                    case "CIVICOPTION_GOVERNMENT":
                        anarchyGovernmentCivic = civicType.InnerText;
                        index = cbxCivAnarchyGovernmentCivic.FindStringExact(civicType.InnerText);
                        cbxCivAnarchyGovernmentCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_LEGAL":
                        anarchyLegalCivic = civicType.InnerText;
                        index = cbxCivAnarchyLegalCivic.FindStringExact(civicType.InnerText);
                        cbxCivAnarchyLegalCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_LABOR":
                        anarchyLaborCivic = civicType.InnerText;
                        index = cbxCivAnarchyLaborCivic.FindStringExact(civicType.InnerText);
                        cbxCivAnarchyLaborCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_ECONOMY":
                        anarchyEconomicCivic = civicType.InnerText;
                        index = cbxCivAnarchyEconomicCivic.FindStringExact(civicType.InnerText);
                        cbxCivAnarchyEconomicCivic.SelectedIndex = index;
                        break;
                    case "CIVICOPTION_RELIGION":
                        anarchyReligiousCivic = civicType.InnerText;
                        index = cbxCivAnarchyReligiousCivic.FindStringExact(civicType.InnerText);
                        cbxCivAnarchyReligiousCivic.SelectedIndex = index;
                        break;
                }
            }

            lbCivSelectedLeaders.BeginUpdate();
            lbCivSelectedLeaders.Items.Clear();
            // Only the LeaderName text of each Leader element is listed.
            foreach (XmlNode leaders in civInfo.SelectNodes(@"x:Leaders/x:Leader/x:LeaderName", civInfosNS))
            {
                lbCivSelectedLeaders.Items.Add(leaders.InnerText);
            }
            lbCivSelectedLeaders.EndUpdate();

            index = cbxCivSelectionSound.FindStringExact(civInfo.SelectSingleNode(@"x:CivilizationSelectionSound", civInfosNS).InnerText);
            cbxCivSelectionSound.SelectedIndex = index;

            index = cbxCivActionSound.FindStringExact(civInfo.SelectSingleNode(@"x:CivilizationActionSound", civInfosNS).InnerText);
            cbxCivActionSound.SelectedIndex = index;
        }

        /// <summary>
        /// Returns the English text for a tag and prefers the mod document over the base one. When
        /// modDoc is null, for example when no mod text is loaded, or when the tag is not in it,
        /// the base document is searched. An empty string comes back when neither has the tag.
        /// Example: a tag present in both returns the mod's English text, and a tag only in the
        /// base returns the base text.
        /// </summary>
        private string LookupText(XmlDocument modDoc, XmlNamespaceManager modNS, XmlDocument baseDoc, XmlNamespaceManager baseNS, string key)
        {
            if (modDoc != null)
            {
                XmlNode modTextInfo = modDoc.SelectSingleNode(@"/x:Civ4GameText/x:TEXT[x:Tag = '" + key + "']", modNS);
                if (modTextInfo == null)
                {
                    // The mod document exists but lacks this tag, so lookup falls back to the base
                    // game text with the base namespace manager.
                    XmlNode baseTextInfo = baseDoc.SelectSingleNode(@"/x:Civ4GameText/x:TEXT[x:Tag = '" + key + "']", baseNS);
                    if (baseTextInfo == null) { return ""; }
                    return baseTextInfo.SelectSingleNode(@"x:English", baseNS).InnerText;
                }
                else
                {
                    // A TEXT element found by Tag is expected to have an English child, since its
                    // InnerText is read without a null check.
                    return modTextInfo.SelectSingleNode(@"x:English", modNS).InnerText;
                }
            }
            else
            {
                XmlNode baseTextInfo = baseDoc.SelectSingleNode(@"/x:Civ4GameText/x:TEXT[x:Tag = '" + key + "']", baseNS);
                if (baseTextInfo == null) { return ""; }
                return baseTextInfo.SelectSingleNode(@"x:English", baseNS).InnerText;
            }
        }

        /// <summary>
        /// Converts a colour element whose fAlpha, fRed, fGreen and fBlue children hold fractions
        /// from 0 to 1 into a Color. Each fraction is multiplied by 255 and rounded by
        /// Convert.ToInt32, which rounds halves to the even integer. For example, 0.5 gives 127.5,
        /// which becomes 128, and 1 gives 255. The queries resolve the x prefix through
        /// interfaceColorValsNS, so the node should come from the colour values document. A
        /// fraction above 1 gives a component over 255, which Color.FromArgb rejects with an
        /// ArgumentException.
        /// </summary>
        private Color ConvertColorNodeToColor(XmlNode colorNode)
        {
            int alpha = Convert.ToInt32(255d * Convert.ToDouble(colorNode.SelectSingleNode(@"x:fAlpha", interfaceColorValsNS).InnerText));
            int red = Convert.ToInt32(255d * Convert.ToDouble(colorNode.SelectSingleNode(@"x:fRed", interfaceColorValsNS).InnerText));
            int green = Convert.ToInt32(255d * Convert.ToDouble(colorNode.SelectSingleNode(@"x:fGreen", interfaceColorValsNS).InnerText));
            int blue = Convert.ToInt32(255d * Convert.ToDouble(colorNode.SelectSingleNode(@"x:fBlue", interfaceColorValsNS).InnerText));
            return Color.FromArgb(alpha, red, green, blue);
        }
        #endregion

        /// <summary>
        /// City list entries are text keys. The selected key is resolved through the cities text
        /// documents, mod first and then base, and shown in txtCivCity.
        /// </summary>
        private void lbCivCities_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbCivCities.SelectedIndex < 0) { return; }
            txtCivCity.Text = LookupText(textModInfoCities, textModInfoCitiesNS, textBaseInfoCities, textBaseInfoCitiesNS, lbCivCities.SelectedItem.ToString());
        }

        private void txtGenNameKey_TextChanged(object sender, EventArgs e)
        {
            // Each general-page field writes to its own ini key; the value is only staged in the
            // dictionary until SaveFiles runs.
            UpdateIniFile("Name", txtGenNameKey.Text);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFiles();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtGenDescriptionKey_TextChanged(object sender, EventArgs e)
        {
            UpdateIniFile("Description", txtGenDescriptionKey.Text);
        }

        /// <summary>
        /// Stages an ini key/value pair in the iniFile dictionary. It does nothing when no ini
        /// dictionary is loaded. iniFileChanged is set only when the key is new or its value
        /// actually differs, so retyping the same text does not mark the mod as unsaved.
        /// </summary>
        private void UpdateIniFile(string key, string value)
        {
            if (iniFile == null) { return; }
            if (iniFile.ContainsKey(key))
            {
                if (iniFile[key] != value)
                {
                    iniFile[key] = value;
                    iniFileChanged = true;
                }
            }
            else
            {
                iniFile.Add(key, value);
                iniFileChanged = true;
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears when any one of the nine dirty flags is set. The
            // non-short-circuit | evaluates every flag, which gives the same result as || here.
            if (iniFileChanged | civInfosChanged | interfaceColorValsChanged | interfacePlayerColorInfosChanged | textModInfosChanged | textModInfoCitiesChanged | textModInfoObjectsChanged | textModCivilopediaCivLeadersChanged | artDefinesCivilizationChanged)
            {
                // Yes saves and lets the form close, No closes without saving, and Cancel keeps
                // the form open by setting e.Cancel. Closing the message box with Escape or its
                // close button also returns Cancel.
                DialogResult result = MessageBox.Show("You have changes you have not saved yet.  Do you want to save before closing?", "Do you want to save before closing?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                switch (result)
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        SaveFiles();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes every item whose dirty flag is set and clears that flag after its write. The ini
        /// file comes first, followed by the text, art, civilization and interface documents. Each
        /// block creates any missing folder levels under the mod path before saving. The four text
        /// documents are saved with txtGenShortName.Text as a file-name prefix, so a changed short
        /// name saves to a new file name.
        /// </summary>
        private void SaveFiles()
        {
            if (iniFileChanged)
            {
                string modFolderName;
                bool iniTextChanged = false;

                // The ini file is named after the mod folder, taken as the text after the last
                // directory separator. For example, a mod path ending in \Mods\MyMod gives MyMod.ini.
                modFolderName = currentModPath.Substring(currentModPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                // When no ini exists, a new one is written with a [CONFIG] header and one "Key =
                // Value" line per dictionary entry in enumeration order, each followed by a blank
                // line.
                if (!File.Exists(Path.Combine(currentModPath, modFolderName + ".ini")))
                {
                    StreamWriter writer = File.CreateText(Path.Combine(currentModPath, modFolderName + ".ini"));
                    // Lines end in "\r\n" because the update branch below searches for that
                    // sequence to find where a value ends.
                    writer.NewLine = "\r\n";
                    writer.WriteLine("");
                    writer.WriteLine("[CONFIG]");
                    writer.WriteLine("");

                    foreach (KeyValuePair<string, string> iniRec in iniFile)
                    {
                        writer.WriteLine(iniRec.Key + " = " + iniRec.Value);
                        writer.WriteLine("");
                    }
                    writer.Close();
                }
                else
                {
                    // When the ini exists, its whole text is read and each key's value is patched
                    // in place, so lines this editor does not know about are kept.
                    StreamReader reader = File.OpenText(Path.Combine(currentModPath, modFolderName + ".ini"));
                    string iniText;
                    int start, end;
                    string testvalue;

                    iniText = reader.ReadToEnd();
                    reader.Close();

                    foreach (KeyValuePair<string, string> iniRec in iniFile)
                    {
                        // Keys are matched as plain text in the form "Key = " at the start of a line, so
                        // "Name" is not found inside "ShortName", and the ini must use exactly one space
                        // on each side of the equals sign for a key to be found. The added line break
                        // moves the text on by one, so start is still the key's position.
                        start = ("\n" + iniText).IndexOf("\n" + iniRec.Key + " = ");
                        if (start < 0)
                        {
                            // A key not found in the file is appended on a new line at the end.
                            iniText = iniText + "\r\n" + iniRec.Key + " = " + iniRec.Value + "\r\n";
                            iniTextChanged = true;
                        }
                        else
                        {
                            // The 3 skips " = ". Example: "Name = Old\r\n" at the start of the
                            // file gives start 0 + 4 + 3 = 7 and end 10, so testvalue is "Old".
                            start = start + iniRec.Key.Length + 3;
                            end = iniText.IndexOf("\r\n", start);
                            // A value on the last line with no trailing line break runs to the end
                            // of the text.
                            if (end < 0) { end = iniText.Length; }
                            testvalue = iniText.Substring(start, end - start);

                            if (testvalue != iniRec.Value)
                            {
                                // Only the characters of the value are replaced; the key and the
                                // line break around it stay as they were.
                                iniText = iniText.Substring(0, start) + iniRec.Value + iniText.Substring(end);
                                iniTextChanged = true;
                            }
                        }
                    }

                    // The file is rewritten only if some value was added or changed. Write is used
                    // rather than WriteLine, so the patched text goes out exactly as built.
                    if (iniTextChanged)
                    {
                        File.Delete(Path.Combine(currentModPath, modFolderName + ".ini"));
                        StreamWriter writer = File.CreateText(Path.Combine(currentModPath, modFolderName + ".ini"));
                        writer.Write(iniText);
                        writer.Close();
                    }
                }
                // The flag is cleared whether or not the file was rewritten, because the
                // dictionary and the file now agree.
                iniFileChanged = false;
            }

            if (textModCivilopediaCivLeadersChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Text"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Text")); }
                // Example: a short name of ABC saves this document as
                // ABCText_Civilopedia_CivLeaders.xml under Assets\XML\Text.
                textModCivilopediaCivLeaders.Save(Path.Combine(currentModPath, @"Assets\XML\Text\" + txtGenShortName.Text + "Text_Civilopedia_CivLeaders.xml"));
                textModCivilopediaCivLeadersChanged = false;
            }

            if (textModInfosChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Text"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Text")); }
                textModInfos.Save(Path.Combine(currentModPath, @"Assets\XML\Text\" + txtGenShortName.Text + "TextInfos.xml"));
                textModInfosChanged = false;
            }
            if (textModInfoCitiesChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Text"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Text")); }
                textModInfoCities.Save(Path.Combine(currentModPath, @"Assets\XML\Text\" + txtGenShortName.Text + "TextInfos_Cities.xml"));
                textModInfoCitiesChanged = false;
            }
            if (textModInfoObjectsChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Text"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Text")); }
                textModInfoObjects.Save(Path.Combine(currentModPath, @"Assets\XML\Text\" + txtGenShortName.Text + "TextInfos_Objects.xml"));
                textModInfoObjectsChanged = false;
            }
            if (artDefinesCivilizationChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Art"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Art")); }
                // Art defines, civilization infos and the two interface documents are saved under
                // fixed file names that do not depend on the short name.
                artDefinesCivilization.Save(Path.Combine(currentModPath, @"Assets\XML\Art\CIV4ArtDefines_Civilization.xml"));
                artDefinesCivilizationChanged = false;
            }

            if (civInfosChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Civilizations"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Civilizations")); }
                civInfos.Save(Path.Combine(currentModPath, @"Assets\XML\Civilizations\CIV4CivilizationInfos.xml"));
                civInfosChanged = false;
            }

            if (interfacePlayerColorInfosChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Interface"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Interface")); }
                interfacePlayerColorInfos.Save(Path.Combine(currentModPath, @"Assets\XML\Interface\CIV4PlayerColorInfos.xml"));
                interfacePlayerColorInfosChanged = false;
            }
            if (interfaceColorValsChanged)
            {
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML")); }
                if (!Directory.Exists(Path.Combine(currentModPath, @"Assets\XML\Interface"))) { Directory.CreateDirectory(Path.Combine(currentModPath, @"Assets\XML\Interface")); }
                interfaceColorVals.Save(Path.Combine(currentModPath, @"Assets\XML\Interface\CIV4ColorVals.xml"));
                interfaceColorValsChanged = false;
            }
        }

        private void txtGenName_TextChanged(object sender, EventArgs e)
        {
            // The display text is stored under whatever key txtGenNameKey currently holds, so the
            // key should be filled in before the text.
            UpdateTextModInfos(txtGenNameKey.Text, txtGenName.Text);
        }

        private void txtGenDescription_TextChanged(object sender, EventArgs e)
        {
            UpdateTextModInfos(txtGenDescriptionKey.Text, txtGenDescription.Text);
        }

        private void UpdateTextModInfos(string key, string value)
        {
            // The mod document, its namespace manager and its dirty flag are passed by ref, so
            // UpdateText can assign new values to these fields. The base document and its
            // namespace manager are passed by value.
            UpdateText(textBaseInfos, textBaseInfosNS, ref textModInfos, ref textModInfosNS, ref textModInfosChanged, key, value);
        }

        private void txtGenShortName_TextChanged(object sender, EventArgs e)
        {
            UpdateIniFile("ShortName", txtGenShortName.Text);
        }

        private void txtGenImageFile_TextChanged(object sender, EventArgs e)
        {
            UpdateIniFile("ImageFile", txtGenImageFile.Text);
        }

        private void cbGenSinglePlayerOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 on a bool gives 1 or 0, so the ini receives "1" or "0".
            UpdateIniFile("SinglePlayerOnly", Convert.ToInt32(cbGenSinglePlayerOnly.Checked).ToString());
        }

        private void cbGenIgnoreWorldbuilderScenarios_CheckedChanged(object sender, EventArgs e)
        {
            UpdateIniFile("IgnoreWorldBuilderScenarios", Convert.ToInt32(cbGenIgnoreWorldbuilderScenarios.Checked).ToString());
        }

        private void cbGenAllowPublicMaps_CheckedChanged(object sender, EventArgs e)
        {
            UpdateIniFile("AllowPublicMaps", Convert.ToInt32(cbGenAllowPublicMaps.Checked).ToString());
        }

        /// <summary>
        /// Prompts for a new civilization type name and, on OK, adds it to the list and to
        /// civInfos. It does nothing until a civilization document is loaded.
        /// </summary>
        private void btnCivAdd_Click(object sender, EventArgs e)
        {
            if (civInfos == null) { return; }
            frmNewName frmNewOne = new frmNewName();
            frmNewOne.PropName = "Civilization";
            // Give them an obvious starting point with CIVILIZATION_ at the start.
            if (txtGenShortName.Text.Length > 0)
            {
                // Example: a short name of ABC pre-fills "ABC_CIVILIZATION_".
                frmNewOne.txtName.Text = txtGenShortName.Text + "_CIVILIZATION_";
            }
            else
            {
                frmNewOne.txtName.Text = "CIVILIZATION_";
            }
            // The caret is placed at the end of the pre-filled text so typing adds to the prefix
            // rather than replacing it.
            frmNewOne.txtName.SelectionStart = frmNewOne.txtName.Text.Length;
            if (frmNewOne.ShowDialog() == DialogResult.OK)
            {
                lbCivilizations.Items.Add(frmNewOne.txtName.Text);
                AddNewCivilization(frmNewOne.txtName.Text);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its text has been read.
            frmNewOne.Dispose();
        }

        /// <summary>
        /// Appends a CivilizationInfo element with text keys built from the type name and fixed
        /// starting values, then marks civInfos as changed. The part after the last underscore
        /// becomes the base of every text key. For example, "ABC_CIVILIZATION_ROME" with a short
        /// name of ABC gives "ABC_ROME" and keys such as TXT_KEY_ABC_ROME_DESC. A name with no
        /// underscore uses the whole name. A name ending in an underscore gives an empty part,
        /// which produces keys such as TXT_KEY_ABC__DESC.
        /// </summary>
        private void AddNewCivilization(string civName)
        {
            string shortname;
            XmlNode xmlRoot, xmlRootNode, xmlChildNode;

            string workName = civName.Substring(civName.LastIndexOf("_") + 1);
            if (txtGenShortName.Text.Length > 0)
            {
                shortname = txtGenShortName.Text + "_" + workName;
            }
            else
            {
                shortname = workName;
            }

            // New entries go at the end of the existing CivilizationInfos container, so the XML
            // order matches the order in which they were added to the list.
            xmlRoot = civInfos.SelectSingleNode(@"/x:Civ4CivilizationInfos/x:CivilizationInfos", civInfosNS);

            // The same namespace URI is passed for every element. If the x prefix used by the read
            // queries is bound to this URI, the new elements are found by those queries just like
            // the loaded ones.
            xmlRootNode = AddChildNode(civInfos, xmlRoot, "CivilizationInfo", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "Type", civName, "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "Description", "TXT_KEY_" + shortname + "_DESC", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "ShortDescription", "TXT_KEY_" + shortname + "_SHORT_DESC", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "Adjective", "TXT_KEY_" + shortname + "_ADJECTIVE", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "Civilopedia", "TXT_KEY_" + shortname + "_PEDIA", "x-schema:CIV4CivilizationsSchema.xml");
            // Player colour, art tag, art style and the two sounds start empty for the user to
            // pick.
            AddChildNode(civInfos, xmlRootNode, "DefaultPlayerColor", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "ArtDefineTag", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "ArtStyleType", "", "x-schema:CIV4CivilizationsSchema.xml");
            // The playable flags start as "1", which the selection handler shows as checked.
            AddChildNode(civInfos, xmlRootNode, "bPlayable", "1", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "bAIPlayable", "1", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "Cities", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "Buildings", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "Units", "", "x-schema:CIV4CivilizationsSchema.xml");
            // A starting settler is the one free unit, with a count of 1. It appears in the free
            // units list because the reader looks for FreeUnitClasses/FreeUnitClass/UnitClassType.
            xmlChildNode = AddChildNode(civInfos, xmlRootNode, "FreeUnitClasses", "", "x-schema:CIV4CivilizationsSchema.xml");
            XmlNode xmlSubChild = AddChildNode(civInfos, xmlChildNode, "FreeUnitClass", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlSubChild, "UnitClassType", @"UNITCLASS_SETTLER", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlSubChild, "iFreeUnits", @"1", "x-schema:CIV4CivilizationsSchema.xml");

            xmlChildNode = AddChildNode(civInfos, xmlRootNode, "FreeBuildingClasses", "", "x-schema:CIV4CivilizationsSchema.xml");
            xmlSubChild = AddChildNode(civInfos, xmlChildNode, "FreeBuildingClass", "", "x-schema:CIV4CivilizationsSchema.xml");
            // The palace is the one free building, and it is listed through the same
            // BuildingClassType path the selection handler reads.
            AddChildNode(civInfos, xmlSubChild, "BuildingClassType", @"BUILDINGCLASS_PALACE", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlSubChild, "bFreeBuildingClass", @"1", "x-schema:CIV4CivilizationsSchema.xml");

            AddChildNode(civInfos, xmlRootNode, "FreeTechs", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "DisableTechs", "", "x-schema:CIV4CivilizationsSchema.xml");

            // Five starting civics are added under both InitialCivics and AnarchyCivics. When the
            // civilization is selected, each is placed into a combo by the CivicOptionType the
            // civic infos document gives it.
            xmlChildNode = AddChildNode(civInfos, xmlRootNode, "InitialCivics", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_DESPOTISM", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_BARBARISM", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_TRIBALISM", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_DECENTRALIZATION", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_PAGANISM", "x-schema:CIV4CivilizationsSchema.xml");

            xmlChildNode = AddChildNode(civInfos, xmlRootNode, "AnarchyCivics", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_DESPOTISM", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_BARBARISM", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_TRIBALISM", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_DECENTRALIZATION", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlChildNode, "CivicType", @"CIVIC_PAGANISM", "x-schema:CIV4CivilizationsSchema.xml");

            AddChildNode(civInfos, xmlRootNode, "Leaders", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "CivilizationSelectionSound", "", "x-schema:CIV4CivilizationsSchema.xml");
            AddChildNode(civInfos, xmlRootNode, "CivilizationActionSound", "", "x-schema:CIV4CivilizationsSchema.xml");

            // Setting the flag makes the next SaveFiles write civInfos and makes closing the form
            // prompt for unsaved changes.
            civInfosChanged = true;
        }

        /// <summary>
        /// Creates an element with the given name and namespace URI in doc, sets its text, appends
        /// it as the last child of node and returns it so callers can nest further children.
        /// Because each call appends, the order of calls sets the element order in the saved file.
        /// </summary>
        private XmlNode AddChildNode(XmlDocument doc, XmlNode node, string key, string value, string ns)
        {
            XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, key, ns);
            xmlNode.InnerText = value;
            node.AppendChild(xmlNode);
            return xmlNode;
        }
    }
}
