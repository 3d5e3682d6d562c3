/*
 * Keeps the civilization tab's controls in step with several loaded XML documents: civilization
 * infos, player colour infos, colour values, civilization art defines and mod game text. Each
 * handler finds its node by an XPath match on Type or Tag and writes the control's value into it.
 * It sets the matching Changed flag only when the text really differs. Selecting a key reloads the
 * dependent controls. Their own change handlers then write back the values just read, which leaves
 * the flags unset. Text edits go through UpdateText, which stores an override only when it differs
 * from the base game text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Civ4XMLEditor
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Stores the chosen key in the selected civilization, then loads the three colour names
		/// from that key's PlayerColorInfo. Each SelectedIndex assignment fires that combo's
		/// handler, which paints its swatch.
		/// </summary>
		private void cbxCivDefaultPlayerColorKey_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "DefaultPlayerColor", cbxCivDefaultPlayerColorKey.Text);
			
			XmlNode playerColorInfoNode = interfacePlayerColorInfos.SelectSingleNode("/x:Civ4PlayerColorInfos/x:PlayerColorInfos/x:PlayerColorInfo[x:Type = '" + cbxCivDefaultPlayerColorKey.Text + "']", interfacePlayerColorInfosNS);
			if (playerColorInfoNode != null)
			{
				// FindStringExact gives -1 when the name is not listed, and that clears the
				// combo's selection.
				int index = cbxCivPrimaryColor.FindStringExact(playerColorInfoNode.SelectSingleNode("x:ColorTypePrimary", interfacePlayerColorInfosNS).InnerText);
				cbxCivPrimaryColor.SelectedIndex = index;
				index = cbxCivSecondaryColor.FindStringExact(playerColorInfoNode.SelectSingleNode("x:ColorTypeSecondary", interfacePlayerColorInfosNS).InnerText);
				cbxCivSecondaryColor.SelectedIndex = index;
				index = cbxCivTextColor.FindStringExact(playerColorInfoNode.SelectSingleNode("x:TextColorType", interfacePlayerColorInfosNS).InnerText);
				cbxCivTextColor.SelectedIndex = index;
			}
			else
			{
				// No PlayerColorInfo has this key, so the combos and swatches are blanked. Any
				// cleared combo that fires its handler writes nothing back, because
				// UpdateInterfacePlayerColorInfos ignores empty values.
				cbxCivPrimaryColor.SelectedIndex = -1;
				cbxCivSecondaryColor.SelectedIndex = -1;
				cbxCivTextColor.SelectedIndex = -1;
				lblCivPrimaryColor.BackColor = Color.Transparent;
				lblCivSecondaryColor.BackColor = Color.Transparent;
				lblCivTextColor.BackColor = Color.Transparent;
			}
		}
		/// <summary>
		/// Removes the selected civilization's CivilizationInfo from the document and its name from
		/// the list box, then marks civInfos as changed.
		/// </summary>
		private void btnCivDelete_Click(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode civInfoNodes, civInfoNode;
			// The name is read before the list item is removed, because removing the item changes
			// the selection.
			string civName = lbCivilizations.SelectedItem.ToString();
			civInfoNodes = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos", civInfosNS);
			civInfoNode = civInfoNodes.SelectSingleNode("x:CivilizationInfo[x:Type = '" + civName + "']", civInfosNS);
			civInfoNodes.RemoveChild(civInfoNode);
			lbCivilizations.Items.Remove(civName);
			civInfosChanged = true;
		}
		/// <summary>
		/// Writes value into the child element named key of the CivilizationInfo whose Type is
		/// civName. That element is expected to exist. The flag is set only on a real change, so
		/// echoing a just-loaded value leaves the document unchanged.
		/// </summary>
		private void UpdateCivInfos(string civName, string key, string value)
		{
			XmlNode civInfoNode = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + civName + "']/x:" + key, civInfosNS);
			if (civInfoNode.InnerText != value)
			{
				civInfoNode.InnerText = value;
				civInfosChanged = true;
			}
		}
		/// <summary>
		/// Sends an object-text edit to UpdateText with the base and mod object-text documents. The
		/// mod document, its namespace manager and its flag are passed by ref because UpdateText
		/// may create the document and set the flag.
		/// </summary>
		private void UpdateTextModInfoObjects(string key, string value)
		{
			UpdateText(textBaseInfoObjects, textBaseInfoObjectsNS, ref textModInfoObjects, ref textModInfoObjectsNS, ref textModInfoObjectsChanged, key, value);
		}
		/// <summary>
		/// The key boxes choose which text tag the civilization points to. The text itself is
		/// edited in the matching box without Key in its name.
		/// </summary>
		private void txtCivDescriptionKey_TextChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "Description", txtCivDescriptionKey.Text);
		}
		private void txtCivShortDescriptionKey_TextChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "ShortDescription", txtCivShortDescriptionKey.Text);
		}
		private void txtCivAdjectiveKey_TextChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "Adjective", txtCivAdjectiveKey.Text);
		}
		private void txtCivCivilopediaKey_TextChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "Civilopedia", txtCivCivilopediaKey.Text);
		}
		/// <summary>
		/// Uses whatever the key box holds as the tag. This handler has no check for a selected
		/// civilization.
		/// </summary>
		private void txtCivDescription_TextChanged(object sender, EventArgs e)
		{
			UpdateTextModInfoObjects(txtCivDescriptionKey.Text, txtCivDescription.Text);
		}
		private void txtCivShortDescription_TextChanged(object sender, EventArgs e)
		{
			UpdateTextModInfoObjects(txtCivShortDescriptionKey.Text, txtCivShortDescription.Text);
		}
		private void txtCivAdjective_TextChanged(object sender, EventArgs e)
		{
			UpdateTextModInfoObjects(txtCivAdjectiveKey.Text, txtCivAdjective.Text);
		}
		/// <summary>
		/// Civilopedia text goes to the civilopedia text documents rather than the object-text
		/// ones.
		/// </summary>
		private void txtCivCivilopedia_TextChanged(object sender, EventArgs e)
		{
			UpdateTextModCivilopediaCivLeaders(txtCivCivilopediaKey.Text, txtCivCivilopedia.Text);
		}
		private void UpdateTextModCivilopediaCivLeaders(string key, string value)
		{
			UpdateText(textBaseCivilopediaCivLeaders, textBaseCivilopediaCivLeadersNS, ref textModCivilopediaCivLeaders, ref textModCivilopediaCivLeadersNS, ref textModCivilopediaCivLeadersChanged, key, value);
		}
		/// <summary>
		/// Convert.ToInt32 turns true into 1 and false into 0, so the element holds "1" or "0".
		/// </summary>
		private void cbCivPlayable_CheckedChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "bPlayable", Convert.ToInt32(cbCivPlayable.Checked).ToString());
		}
		private void cbCivAIPlayable_CheckedChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "bAIPlayable", Convert.ToInt32(cbCivAIPlayable.Checked).ToString());
		}
		/// <summary>
		/// Asks for a new player colour key and appends a PlayerColorInfo with that Type and empty
		/// colour names, then selects the key. Selecting it runs the key handler, which stores the
		/// key in the selected civilization and loads its still-empty colour names.
		/// </summary>
		private void btnCivNewDefaultPlayerColorKey_Click(object sender, EventArgs e)
		{
			if (interfacePlayerColorInfos == null)
			{
				return;
			}
			frmNewName frmNewOne = new frmNewName();
			frmNewOne.PropName = "Default Player Color Key";
			// Prefills from the general short name, for example ABC gives ABC_PLAYERCOLOR_. The
			// caret is placed at the end so the user only types the suffix.
			if (txtGenShortName.Text.Length > 0)
			{
				frmNewOne.txtName.Text = txtGenShortName.Text + "_PLAYERCOLOR_";
			}
			else
			{
				frmNewOne.txtName.Text = "PLAYERCOLOR_";
			}
			frmNewOne.txtName.SelectionStart = frmNewOne.txtName.Text.Length;
			
			if (frmNewOne.ShowDialog() == DialogResult.OK)
			{
				XmlNode playerColorInfoNodes = interfacePlayerColorInfos.SelectSingleNode("/x:Civ4PlayerColorInfos/x:PlayerColorInfos", interfacePlayerColorInfosNS);
				// The new PlayerColorInfo and its four children are created with the interface
				// schema string as their namespace argument.
				XmlNode playerColorInfoNode = AddChildNode(interfacePlayerColorInfos, playerColorInfoNodes, "PlayerColorInfo", "", "x-schema:CIV4InterfaceSchema.xml");
				
				AddChildNode(interfacePlayerColorInfos, playerColorInfoNode, "Type", frmNewOne.txtName.Text, "x-schema:CIV4InterfaceSchema.xml");
				AddChildNode(interfacePlayerColorInfos, playerColorInfoNode, "ColorTypePrimary", "", "x-schema:CIV4InterfaceSchema.xml");
				AddChildNode(interfacePlayerColorInfos, playerColorInfoNode, "ColorTypeSecondary", "", "x-schema:CIV4InterfaceSchema.xml");
				AddChildNode(interfacePlayerColorInfos, playerColorInfoNode, "TextColorType", "", "x-schema:CIV4InterfaceSchema.xml");
                
                interfacePlayerColorInfosChanged = true;

				// The key is added to the combo before FindStringExact so the lookup finds it. The
				// SelectedIndex change that follows triggers the key handler.
				cbxCivDefaultPlayerColorKey.Items.Add(frmNewOne.txtName.Text);
				int index = cbxCivDefaultPlayerColorKey.FindStringExact(frmNewOne.txtName.Text);
                
				cbxCivDefaultPlayerColorKey.SelectedIndex = index;
			}
			frmNewOne.Dispose();
		}
		/// <summary>
		/// Paints the swatch from the ColorVal whose Type is the chosen name, or transparent if
		/// there is none. Then it stores the name as the primary colour of the current player
		/// colour key.
		/// </summary>
		private void cbxCivPrimaryColor_SelectedIndexChanged(object sender, EventArgs e)
		{
			XmlNode colorValNode = interfaceColorVals.SelectSingleNode("/x:Civ4ColorVals/x:ColorVals/x:ColorVal[x:Type = '" + cbxCivPrimaryColor.Text + "']", interfaceColorValsNS);
			if (colorValNode != null)
			{
				lblCivPrimaryColor.BackColor = ConvertColorNodeToColor(colorValNode);
			}
			else
			{
				lblCivPrimaryColor.BackColor = Color.Transparent;
			}
			
			UpdateInterfacePlayerColorInfos(cbxCivDefaultPlayerColorKey.Text, "ColorTypePrimary", cbxCivPrimaryColor.Text);
		}
		private void cbxCivSecondaryColor_SelectedIndexChanged(object sender, EventArgs e)
		{
			XmlNode colorValNode = interfaceColorVals.SelectSingleNode("/x:Civ4ColorVals/x:ColorVals/x:ColorVal[x:Type = '" + cbxCivSecondaryColor.Text + "']", interfaceColorValsNS);
			if (colorValNode != null)
			{
				lblCivSecondaryColor.BackColor = ConvertColorNodeToColor(colorValNode);
			}
			else
			{
				lblCivSecondaryColor.BackColor = Color.Transparent;
			}
			
			UpdateInterfacePlayerColorInfos(cbxCivDefaultPlayerColorKey.Text, "ColorTypeSecondary", cbxCivSecondaryColor.Text);
		}
		private void cbxCivTextColor_SelectedIndexChanged(object sender, EventArgs e)
		{
			XmlNode colorValNode = interfaceColorVals.SelectSingleNode("/x:Civ4ColorVals/x:ColorVals/x:ColorVal[x:Type = '" + cbxCivTextColor.Text + "']", interfaceColorValsNS);
			if (colorValNode != null)
			{
				lblCivTextColor.BackColor = ConvertColorNodeToColor(colorValNode);
			}
			else
			{
				lblCivTextColor.BackColor = Color.Transparent;
			}

			UpdateInterfacePlayerColorInfos(cbxCivDefaultPlayerColorKey.Text, "TextColorType", cbxCivTextColor.Text);
		}
		/// <summary>
		/// An empty key or value returns early, so a cleared combo or an unselected key never
		/// writes an empty colour name. Otherwise the key element is expected under that
		/// PlayerColorInfo, and the flag is set only on a real change.
		/// </summary>
		private void UpdateInterfacePlayerColorInfos(string colorName, string key, string value)
		{
            if (colorName == "" || value == "")
            {
                return;
            }
			XmlNode playerColorInfoNode = interfacePlayerColorInfos.SelectSingleNode("/x:Civ4PlayerColorInfos/x:PlayerColorInfos/x:PlayerColorInfo[x:Type = '" + colorName + "']/x:" + key, interfacePlayerColorInfosNS);
			if (playerColorInfoNode.InnerText != value)
			{
				playerColorInfoNode.InnerText = value;
				interfacePlayerColorInfosChanged = true;
			}
		}
		/// <summary>
		/// Opens the colour dialog on the swatch's colour with the name locked. On OK it repaints
		/// the swatch and writes the colour into the ColorVal of that name. A transparent swatch is
		/// Color.Transparent, which opens as red, green and blue 255 with alpha 0.
		/// </summary>
		private void btnCivEditPrimaryColor_Click(object sender, EventArgs e)
		{
			frmColorPopup frmColorPopup = new frmColorPopup();
			
			frmColorPopup.CurrentColor = lblCivPrimaryColor.BackColor;
			frmColorPopup.IsNew = false;
			frmColorPopup.txtName.Text = cbxCivPrimaryColor.Text;
			frmColorPopup.txtName.SelectionStart = frmColorPopup.txtName.Text.Length;
			
			if (frmColorPopup.ShowDialog() == DialogResult.OK)
			{
				lblCivPrimaryColor.BackColor = frmColorPopup.CurrentColor;

				// If no ColorVal has this name, UpdateInterfaceColorVals returns without writing,
				// and only the swatch shows the new colour.
				UpdateInterfaceColorVals(cbxCivPrimaryColor.Text, frmColorPopup.CurrentColor);
			}
			frmColorPopup.Dispose();
		}
		/// <summary>
		/// Same steps as the primary edit, for the secondary colour.
		/// </summary>
		private void btnCivEditSecondaryColor_Click(object sender, EventArgs e)
		{
			frmColorPopup frmColorPopup = new frmColorPopup();

			frmColorPopup.CurrentColor = lblCivSecondaryColor.BackColor;
			frmColorPopup.IsNew = false;
			frmColorPopup.txtName.Text = cbxCivSecondaryColor.Text;
			frmColorPopup.txtName.SelectionStart = frmColorPopup.txtName.Text.Length;
			
			if (frmColorPopup.ShowDialog() == DialogResult.OK)
			{
				lblCivSecondaryColor.BackColor = frmColorPopup.CurrentColor;

				UpdateInterfaceColorVals(cbxCivSecondaryColor.Text, frmColorPopup.CurrentColor);
			}
			frmColorPopup.Dispose();
		}
		/// <summary>
		/// Same steps as the primary edit, for the text colour.
		/// </summary>
		private void btnCivEditTextColor_Click(object sender, EventArgs e)
		{
			frmColorPopup frmColorPopup = new frmColorPopup();
			
			frmColorPopup.CurrentColor = lblCivTextColor.BackColor;
			frmColorPopup.IsNew = false;
			frmColorPopup.txtName.Text = cbxCivTextColor.Text;
			frmColorPopup.txtName.SelectionStart = frmColorPopup.txtName.Text.Length;
			
			if (frmColorPopup.ShowDialog() == DialogResult.OK)
			{
				lblCivTextColor.BackColor = frmColorPopup.CurrentColor;

				UpdateInterfaceColorVals(cbxCivTextColor.Text, frmColorPopup.CurrentColor);
			}
			frmColorPopup.Dispose();
		}
		/// <summary>
		/// Creates a named colour starting at opaque white, appends it as a ColorVal, lists it and
		/// selects it. The selection runs the combo handler, which repaints the swatch from the
		/// stored node and records the name for the current player colour key.
		/// </summary>
		private void btnCivNewPrimaryColor_Click(object sender, EventArgs e)
		{
			if (interfaceColorVals == null)
			{
				return;
			}
			frmColorPopup frmColorPopup = new frmColorPopup();

			frmColorPopup.CurrentColor = Color.White;
			frmColorPopup.IsNew = true;
			if (txtGenShortName.Text.Length > 0)
			{
				// For example, short name ABC gives ABC_COLOR_PLAYER_.
				frmColorPopup.txtName.Text = txtGenShortName.Text + "_COLOR_PLAYER_";
			}
			else
			{
				frmColorPopup.txtName.Text = "COLOR_PLAYER_";
			}
			frmColorPopup.txtName.SelectionStart = frmColorPopup.txtName.Text.Length;
			
			if (frmColorPopup.ShowDialog() == DialogResult.OK)
			{
				lblCivPrimaryColor.BackColor = frmColorPopup.CurrentColor;

				// The ColorVal is added before the combo selection so the handler's lookup by Type
				// finds it.
				AddNewInterfaceColorVal(frmColorPopup.txtName.Text, frmColorPopup.CurrentColor);

				cbxCivPrimaryColor.Items.Add(frmColorPopup.txtName.Text);
				int index = cbxCivPrimaryColor.FindStringExact(frmColorPopup.txtName.Text);
				
				cbxCivPrimaryColor.SelectedIndex = index;
			}
			frmColorPopup.Dispose();
		}
		/// <summary>
		/// Same steps as the primary new-colour handler, for the secondary colour.
		/// </summary>
		private void btnCivNewSecondaryColor_Click(object sender, EventArgs e)
		{
			if (interfaceColorVals == null)
			{
				return;
			}
			frmColorPopup frmColorPopup = new frmColorPopup();
			
			frmColorPopup.CurrentColor = Color.White;
			frmColorPopup.IsNew = true;
			if (txtGenShortName.Text.Length > 0)
			{
				frmColorPopup.txtName.Text = txtGenShortName.Text + "_COLOR_PLAYER_";
			}
			else
			{
				frmColorPopup.txtName.Text = "COLOR_PLAYER_";
			}
			frmColorPopup.txtName.SelectionStart = frmColorPopup.txtName.Text.Length;

			if (frmColorPopup.ShowDialog() == DialogResult.OK)
			{
				lblCivSecondaryColor.BackColor = frmColorPopup.CurrentColor;

				AddNewInterfaceColorVal(frmColorPopup.txtName.Text, frmColorPopup.CurrentColor);

				cbxCivSecondaryColor.Items.Add(frmColorPopup.txtName.Text);
				int index = cbxCivSecondaryColor.FindStringExact(frmColorPopup.txtName.Text);

				cbxCivSecondaryColor.SelectedIndex = index;
			}
			frmColorPopup.Dispose();
		}
		/// <summary>
		/// Same steps as the primary new-colour handler, for the text colour.
		/// </summary>
		private void btnCivNewTextColor_Click(object sender, EventArgs e)
		{
			if (interfaceColorVals == null)
			{
				return;
			}
			frmColorPopup frmColorPopup = new frmColorPopup();
			
			frmColorPopup.CurrentColor = Color.White;
			frmColorPopup.IsNew = true;
			if (txtGenShortName.Text.Length > 0)
			{
				frmColorPopup.txtName.Text = txtGenShortName.Text + "_COLOR_PLAYER_";
			}
			else
			{
				frmColorPopup.txtName.Text = "COLOR_PLAYER_";
			}
			frmColorPopup.txtName.SelectionStart = frmColorPopup.txtName.Text.Length;
			
			if (frmColorPopup.ShowDialog() == DialogResult.OK)
			{
				lblCivTextColor.BackColor = frmColorPopup.CurrentColor;

				AddNewInterfaceColorVal(frmColorPopup.txtName.Text, frmColorPopup.CurrentColor);

				cbxCivTextColor.Items.Add(frmColorPopup.txtName.Text);
				int index = cbxCivTextColor.FindStringExact(frmColorPopup.txtName.Text);
				
				cbxCivTextColor.SelectedIndex = index;
			}
			frmColorPopup.Dispose();
		}
		/// <summary>
		/// Writes each byte as a fraction of 255 with three decimals. For example, red 128 gives
		/// 128/255 = 0.50196, stored as "0.502". The write and the flag are skipped when the stored
		/// node already converts to newColor, or when no ColorVal has this name.
		/// </summary>
		private void UpdateInterfaceColorVals(string colorName, Color newColor)
		{
			if (interfaceColorVals == null)
			{
				return;
			}
			XmlNode colorValNode = interfaceColorVals.SelectSingleNode("/x:Civ4ColorVals/x:ColorVals/x:ColorVal[x:Type = '" + colorName + "']", interfaceColorValsNS);
			if (colorValNode != null && ConvertColorNodeToColor(colorValNode) != newColor)
			{
				colorValNode.SelectSingleNode("x:fRed", interfaceColorValsNS).InnerText = (newColor.R / 255d).ToString("0.000");
				colorValNode.SelectSingleNode("x:fGreen", interfaceColorValsNS).InnerText = (newColor.G / 255d).ToString("0.000");
				colorValNode.SelectSingleNode("x:fBlue", interfaceColorValsNS).InnerText = (newColor.B / 255d).ToString("0.000");
				colorValNode.SelectSingleNode("x:fAlpha", interfaceColorValsNS).InnerText = (newColor.A / 255d).ToString("0.000");
				
				interfaceColorValsChanged = true;
			}
		}
		/// <summary>
		/// Appends a ColorVal with Type and the four parts in the same three-decimal fraction form
		/// as UpdateInterfaceColorVals, so alpha 255 becomes "1.000". It has no null check of its
		/// own; the new-colour handlers check interfaceColorVals first.
		/// </summary>
		private void AddNewInterfaceColorVal(string colorName, Color newColor)
		{
			XmlNode colorValNodes = interfaceColorVals.SelectSingleNode("/x:Civ4ColorVals/x:ColorVals", interfaceColorValsNS);
			XmlNode colorValNode = AddChildNode(interfaceColorVals, colorValNodes, "ColorVal", "", "x-schema:CIV4InterfaceSchema.xml");

			// A name that already exists gets a second ColorVal, and lookups by Type then return
			// the first one.
			AddChildNode(interfaceColorVals, colorValNode, "Type", colorName, "x-schema:CIV4InterfaceSchema.xml");
			AddChildNode(interfaceColorVals, colorValNode, "fRed", (newColor.R / 255d).ToString("0.000"), "x-schema:CIV4InterfaceSchema.xml");
			AddChildNode(interfaceColorVals, colorValNode, "fGreen", (newColor.G / 255d).ToString("0.000"), "x-schema:CIV4InterfaceSchema.xml");
			AddChildNode(interfaceColorVals, colorValNode, "fBlue", (newColor.B / 255d).ToString("0.000"), "x-schema:CIV4InterfaceSchema.xml");
			AddChildNode(interfaceColorVals, colorValNode, "fAlpha", (newColor.A / 255d).ToString("0.000"), "x-schema:CIV4InterfaceSchema.xml");
			interfaceColorValsChanged = true;
		}
		/// <summary>
		/// Adds a city text key to the selected civilization's Cities element and to the list box,
		/// then selects it so its text can be typed into txtCivCity. For example, short name ABC
		/// prefills TXT_KEY_ABC_CITY_NAME_.
		/// </summary>
		private void btnCivCityAdd_Click(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			frmNewName frmNewOne = new frmNewName();
			frmNewOne.PropName = "City";
			if (txtGenShortName.Text.Length > 0)
			{
				frmNewOne.txtName.Text = "TXT_KEY_" + txtGenShortName.Text + "_CITY_NAME_";
			}
			else
			{
				frmNewOne.txtName.Text = "TXT_KEY_CITY_NAME_";
			}
			frmNewOne.txtName.SelectionStart = frmNewOne.txtName.Text.Length;
			
			if (frmNewOne.ShowDialog() == DialogResult.OK)
			{
				lbCivCities.Items.Add(frmNewOne.txtName.Text);
				// The Cities element of the selected civilization is expected to exist; the new
				// City holds the key as its text.
				XmlNode citiesNode = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:Cities", civInfosNS);
				
				AddChildNode(civInfos, citiesNode, "City", frmNewOne.txtName.Text, "x-schema:CIV4CivilizationsSchema.xml");
                
				// With a duplicate key, FindStringExact selects the first matching item.
				int index = lbCivCities.FindStringExact(frmNewOne.txtName.Text);
				lbCivCities.SelectedIndex = index;
                
				civInfosChanged = true;
			}
			frmNewOne.Dispose();
		}
		/// <summary>
		/// Edits the game text for the selected city key, and writes nothing while no city is
		/// selected.
		/// </summary>
		private void txtCivCity_TextChanged(object sender, EventArgs e)
		{
			if (lbCivCities.SelectedIndex < 0)
			{
				return;
			}
			UpdateTextModInfoCities(lbCivCities.SelectedItem.ToString(), txtCivCity.Text);
		}
		private void UpdateTextModInfoCities(string key, string value)
		{
			UpdateText(textBaseInfoCities, textBaseInfoCitiesNS, ref textModInfoCities, ref textModInfoCitiesNS, ref textModInfoCitiesChanged, key, value);
		}
		private void cbxCivArtStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "ArtStyleType", cbxCivArtStyle.Text);
		}
		/// <summary>
		/// Stores the art key in the civilization, then loads that CivilizationArtInfo's Button,
		/// Path and white-flag fields. Setting those controls fires their handlers, which find the
		/// same values and leave the flag unset.
		/// </summary>
		private void cbxCivArtDefineKey_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			UpdateCivInfos(lbCivilizations.SelectedItem.ToString(), "ArtDefineTag", cbxCivArtDefineKey.Text);
			
			XmlNode artDefineCivilizationNode = artDefinesCivilization.SelectSingleNode("/x:Civ4ArtDefines/x:CivilizationArtInfos/x:CivilizationArtInfo[x:Type = '" + cbxCivArtDefineKey.Text + "']", artDefinesCivilizationNS);
			
			if (artDefineCivilizationNode != null)
			{
				txtCivArtDefineButton.Text = artDefineCivilizationNode.SelectSingleNode("x:Button", artDefinesCivilizationNS).InnerText;
				txtCivArtDefinePath.Text = artDefineCivilizationNode.SelectSingleNode("x:Path", artDefinesCivilizationNS).InnerText;
				// bWhiteFlag is stored as a number, so "1" becomes 1 and then true.
				cbCivArtDefineWhiteFlag.Checked = Convert.ToBoolean(Convert.ToInt32(artDefineCivilizationNode.SelectSingleNode("x:bWhiteFlag", artDefinesCivilizationNS).InnerText));
			}
			else
			{
				// An unknown key blanks the fields. Their handlers then find no node for that key
				// and write nothing.
				txtCivArtDefineButton.Text = "";
				txtCivArtDefinePath.Text = "";
				cbCivArtDefineWhiteFlag.Checked = false;
			}
		}
		/// <summary>
		/// Appends a CivilizationArtInfo with empty Button and Path and bWhiteFlag 0, then lists
		/// and selects it. The selection stores the key in the civilization and loads the new empty
		/// fields.
		/// </summary>
		private void btnCivNewArtDefineKey_Click(object sender, EventArgs e)
		{
			if (artDefinesCivilization == null)
			{
				return;
			}
			frmNewName frmNewOne = new frmNewName();
			frmNewOne.PropName = "Art Define Key";
			if (txtGenShortName.Text.Length > 0)
			{
				// For example, short name ABC gives ABC_ART_DEF_CIVILIZATION_.
				frmNewOne.txtName.Text = txtGenShortName.Text + "_ART_DEF_CIVILIZATION_";
			}
			else
			{
				frmNewOne.txtName.Text = "ART_DEF_CIVILIZATION_";
			}
			frmNewOne.txtName.SelectionStart = frmNewOne.txtName.Text.Length;
            
			if (frmNewOne.ShowDialog() == DialogResult.OK)
			{
				XmlNode artDefineCivilizationNodes = artDefinesCivilization.SelectSingleNode("/x:Civ4ArtDefines/x:CivilizationArtInfos", artDefinesCivilizationNS);
				XmlNode artDefineCivilizationNode = AddChildNode(artDefinesCivilization, artDefineCivilizationNodes, "CivilizationArtInfo", "", "x-schema:CIV4ArtDefinesSchema.xml");
				AddChildNode(artDefinesCivilization, artDefineCivilizationNode, "Type", frmNewOne.txtName.Text, "x-schema:CIV4ArtDefinesSchema.xml");
				AddChildNode(artDefinesCivilization, artDefineCivilizationNode, "Button", "", "x-schema:CIV4ArtDefinesSchema.xml");
				AddChildNode(artDefinesCivilization, artDefineCivilizationNode, "Path", "", "x-schema:CIV4ArtDefinesSchema.xml");
				AddChildNode(artDefinesCivilization, artDefineCivilizationNode, "bWhiteFlag", "0", "x-schema:CIV4ArtDefinesSchema.xml");

				artDefinesCivilizationChanged = true;

				cbxCivArtDefineKey.Items.Add(frmNewOne.txtName.Text);
				int index = cbxCivArtDefineKey.FindStringExact(frmNewOne.txtName.Text);
                    
				cbxCivArtDefineKey.SelectedIndex = index;
			}
			frmNewOne.Dispose();
		}
		private void txtCivArtDefineButton_TextChanged(object sender, EventArgs e)
		{
			UpdateArtDefinesCivilization(cbxCivArtDefineKey.Text, "Button", txtCivArtDefineButton.Text);
		}
		private void txtCivArtDefinePath_TextChanged(object sender, EventArgs e)
		{
			UpdateArtDefinesCivilization(cbxCivArtDefineKey.Text, "Path", txtCivArtDefinePath.Text);
		}
		private void cbCivArtDefineWhiteFlag_CheckedChanged(object sender, EventArgs e)
		{
			UpdateArtDefinesCivilization(cbxCivArtDefineKey.Text, "bWhiteFlag", Convert.ToInt32(cbCivArtDefineWhiteFlag.Checked).ToString());
		}
		/// <summary>
		/// Unlike the civilization and player colour updaters, this one skips a missing node. Edits
		/// made while the key matches no art info are dropped.
		/// </summary>
		private void UpdateArtDefinesCivilization(string artName, string key, string value)
		{
			XmlNode artDefineCivilizationNode = artDefinesCivilization.SelectSingleNode("/x:Civ4ArtDefines/x:CivilizationArtInfos/x:CivilizationArtInfo[x:Type = '" + artName + "']/x:" + key, artDefinesCivilizationNS);

			if (artDefineCivilizationNode != null && artDefineCivilizationNode.InnerText != value)
			{
				artDefineCivilizationNode.InnerText = value;
				artDefinesCivilizationChanged = true;
			}
		}
		/// <summary>
		/// Keeps the mod text document holding only tags whose English text differs from the base
		/// document. If the value equals the base text, a differing mod entry is removed. Otherwise
		/// the mod document is created when first needed, a missing tag gets a new TEXT entry, and
		/// an existing entry is updated. modChanged is set only when the mod document changes.
		/// </summary>
		private void UpdateText(XmlDocument baseDoc, XmlNamespaceManager baseNS, ref XmlDocument modDoc, ref XmlNamespaceManager modNS, ref bool modChanged, string key, string value)
		{
			// With no base document loaded, nothing is stored, not even in the mod document.
			if (baseDoc == null)
			{
				return;
			}
			XmlNode textNode = baseDoc.SelectSingleNode("/x:Civ4GameText/x:TEXT[x:Tag = '" + key + "']/x:English", baseNS);
			
			// Example: the base text is "Alpha". Typing "Alph" creates or updates a mod entry
			// "Alph", and typing "Alpha" again removes it. A mod entry already equal to the value
			// is kept.
			if ((textNode != null) && (textNode.InnerText.Equals(value)))
			{
				//An earlier, different override of the game's text is removed, so no stale text is saved
				XmlNode modTextNode = (modDoc == null) ? null : modDoc.SelectSingleNode("/x:Civ4GameText/x:TEXT[x:Tag = '" + key + "']/x:English", modNS);
				if ((modTextNode != null) && (!modTextNode.InnerText.Equals(value)))
				{
					// Removes the whole TEXT element, which is the English node's parent, from its
					// parent.
					modTextNode.ParentNode.ParentNode.RemoveChild(modTextNode.ParentNode);
					modChanged = true;
				}
				return;
			}
			// An empty value with no mod document overrides nothing, so no document is created.
			if ((modDoc == null) && (value.Equals("")))
			{
				return;
			}
			if (modDoc == null)
			{
				//Create and setup modDoc
				modDoc = new XmlDocument();
				// The new document is built from a fixed text with an empty root element, and TEXT
				// entries are appended to that root.
				modDoc.InnerXml = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\" ?>\r\n<!--  Edited using Civ4XMLEditor by Alex Sample  -->\r\n<!--  Thanks to Firaxis Games for Civ 4, all rights to Civilization 4 are reserved by them  -->\r\n<Civ4GameText xmlns=\"http://www.firaxis.com\">\r\n</Civ4GameText>";
				// The prefix x is bound to the root's namespace, matching the prefix every query
				// here uses.
				modNS = new XmlNamespaceManager(modDoc.NameTable);
				modNS.AddNamespace("x", "http://www.firaxis.com");
			}
			textNode = modDoc.SelectSingleNode("/x:Civ4GameText/x:TEXT[x:Tag = '" + key + "']/x:English", modNS);
			// An empty value for a tag with no override adds nothing. An empty value for an
			// existing override is written as empty text further down.
			if ((textNode == null) && (value.Equals("")))
			{
				return;
			}
			if (textNode == null)
			{
				//Need to add a new text node
				XmlNode modGameText = modDoc.SelectSingleNode("/x:Civ4GameText", modNS);
				// TEXT, Tag and English are given the root's namespace, the one the x-prefixed
				// lookups query on later calls.
				textNode = AddChildNode(modDoc, modGameText, "TEXT", "", "http://www.firaxis.com");
				AddChildNode(modDoc, textNode, "Tag", key, "http://www.firaxis.com");
				AddChildNode(modDoc, textNode, "English", value, "http://www.firaxis.com");
				modChanged = true;
				return;
			}
			if (!textNode.InnerText.Equals(value))
			{
				textNode.InnerText = value;
				modChanged = true;
			}
		}
		/// <summary>
		/// Shows whether the selected free building entry has bFreeBuildingClass 1. Setting Checked
		/// fires cbCivFreeBuilding_CheckedChanged, which finds the same value and changes nothing.
		/// </summary>
		private void lbCivFreeBuildings_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbCivFreeBuildings.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode civInfoNode = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']", civInfosNS);
			XmlNode freeBuildingClassNode = civInfoNode.SelectSingleNode("x:FreeBuildingClasses/x:FreeBuildingClass[x:BuildingClassType = '" + lbCivFreeBuildings.SelectedItem.ToString() + "']", civInfosNS);
			cbCivFreeBuilding.Checked = Convert.ToBoolean(Convert.ToInt32(freeBuildingClassNode.SelectSingleNode("x:bFreeBuildingClass", civInfosNS).InnerText));
		}
		/// <summary>
		/// Appends a FreeBuildingClass with the chosen building class and flag 1 to the selected
		/// civilization, and adds the same item to the free list. A class already listed gets a
		/// second entry, and lookups by BuildingClassType return the first.
		/// </summary>
		private void btnCivAddToFreeBuildings_Click(object sender, EventArgs e)
		{
			if (lbCivBuildings.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode freeBuildingClassNodes = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeBuildingClasses", civInfosNS);
			XmlNode freeBuildingClassNode = AddChildNode(civInfos, freeBuildingClassNodes, "FreeBuildingClass", "", "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, freeBuildingClassNode, "BuildingClassType", lbCivBuildings.SelectedItem.ToString(), "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, freeBuildingClassNode, "bFreeBuildingClass", "1", "x-schema:CIV4CivilizationsSchema.xml");
			civInfosChanged = true;
			lbCivFreeBuildings.Items.Add(lbCivBuildings.SelectedItem);
			
			// Clearing the source selection means the next add needs a fresh choice.
			lbCivBuildings.SelectedIndex = -1;
		}
		/// <summary>
		/// Removes the first FreeBuildingClass whose BuildingClassType matches the selected item,
		/// then removes that list item.
		/// </summary>
		private void btnCivRemoveFromFreeBuildings_Click(object sender, EventArgs e)
		{
			if (lbCivFreeBuildings.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode freeBuildingClassNodes = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeBuildingClasses", civInfosNS);
			XmlNode freeBuildingClassNode = freeBuildingClassNodes.SelectSingleNode("x:FreeBuildingClass[x:BuildingClassType = '" + lbCivFreeBuildings.SelectedItem.ToString() + "']", civInfosNS);
			freeBuildingClassNodes.RemoveChild(freeBuildingClassNode);
			civInfosChanged = true;
			lbCivFreeBuildings.Items.RemoveAt(lbCivFreeBuildings.SelectedIndex);
			
			lbCivFreeBuildings.SelectedIndex = -1;
		}
		/// <summary>
		/// Writes the checkbox as "0" or "1" into the selected entry's bFreeBuildingClass, setting
		/// the flag only on a change.
		/// </summary>
		private void cbCivFreeBuilding_CheckedChanged(object sender, EventArgs e)
		{
			if (lbCivFreeBuildings.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode freeBuildingClassNodes = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeBuildingClasses", civInfosNS);
			XmlNode freeBuildingClassNode = freeBuildingClassNodes.SelectSingleNode("x:FreeBuildingClass[x:BuildingClassType = '" + lbCivFreeBuildings.SelectedItem.ToString() + "']/x:bFreeBuildingClass", civInfosNS);
			if (freeBuildingClassNode.InnerText != Convert.ToInt32(cbCivFreeBuilding.Checked).ToString())
			{
				freeBuildingClassNode.InnerText = Convert.ToInt32(cbCivFreeBuilding.Checked).ToString();
				civInfosChanged = true;
			}
		}
		/// <summary>
		/// Appends a Unit naming the chosen unit class, with UnitType left empty, to the selected
		/// civilization's Units element.
		/// </summary>
		private void btnCivAddToUniqueUnits_Click(object sender, EventArgs e)
		{
			if (lbCivUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode unitNodes = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:Units", civInfosNS);
			XmlNode unitNode = AddChildNode(civInfos, unitNodes, "Unit", "", "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, unitNode, "UnitClassType", lbCivUnits.SelectedItem.ToString(), "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, unitNode, "UnitType", "", "x-schema:CIV4CivilizationsSchema.xml");
			civInfosChanged = true;
			lbCivUniqueUnits.Items.Add(lbCivUnits.SelectedItem);
			
			lbCivUnits.SelectedIndex = -1;
		}
		/// <summary>
		/// Removes the first Unit whose UnitClassType matches the selection, then removes the list
		/// item at the index still selected.
		/// </summary>
		private void btnCivRemoveFromUniqueUnits_Click(object sender, EventArgs e)
		{
			if (lbCivUniqueUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode unitNodes = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:Units", civInfosNS);
			XmlNode unitNode = unitNodes.SelectSingleNode("x:Unit[x:UnitClassType = '" + lbCivUniqueUnits.SelectedItem.ToString() + "']", civInfosNS);
			unitNodes.RemoveChild(unitNode);
			civInfosChanged = true;
			lbCivUniqueUnits.Items.RemoveAt(lbCivUniqueUnits.SelectedIndex);
			lbCivUniqueUnits.SelectedIndex = -1;
		}
		/// <summary>
		/// Appends a FreeUnitClass with iFreeUnits 1 for the chosen unit class. The same unit list
		/// feeds both the unique and the free lists.
		/// </summary>
		private void btnCivAddToFreeUnits_Click(object sender, EventArgs e)
		{
			if (lbCivUnits.SelectedIndex < 0 || lbCivilizations.SelectedIndex < 0)
			{
				return;
			}
			XmlNode freeUnitClassNodes = civInfos.SelectSingleNode("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo[x:Type = '" + lbCivilizations.SelectedItem.ToString() + "']/x:FreeUnitClasses", civInfosNS);
			XmlNode freeUnitClassNode = AddChildNode(civInfos, freeUnitClassNodes, "FreeUnitClass", "", "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, freeUnitClassNode, "UnitClassType", lbCivUnits.SelectedItem.ToString(), "x-schema:CIV4CivilizationsSchema.xml");
			AddChildNode(civInfos, freeUnitClassNode, "iFreeUnits", "1", "x-schema:CIV4CivilizationsSchema.xml");
			civInfosChanged = true;
			lbCivFreeUnits.Items.Add(lbCivUnits.SelectedItem);
			lbCivUnits.SelectedIndex = -1;
		}
	}
}
