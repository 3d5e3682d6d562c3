/*
 * Builds the main form of an editor for the game's mod XML. On load it lists mod folders from two
 * locations in cbxModName. Picking one clears the General and Civilization tabs, reads the mod's
 * ini into a dictionary and loads a set of XmlDocuments, then fills both tabs from those fields.
 * Each document is paired with an XmlNamespaceManager that maps the prefix "x" used by every XPath
 * query. Documents that can come from the mod folder also carry a Changed flag that LoadModXML
 * resets. The order clear, load, initialize is required, because the Initialize methods only read
 * the fields LoadModXML has just set.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Civ4XMLEditor.Properties;

namespace Civ4XMLEditor {
  public partial class frmMain : Form {
    /// <summary>
    /// Full path of the selected mod folder, copied from cbxModName.Text; LoadModXML resolves every
    /// mod-side file and the ini name relative to it.
    /// </summary>
    private string currentModPath = "";
    /// <summary>
    /// Game root directory from Settings; all base-game XML paths and the system Mods folder are
    /// built under it, so an empty setting leaves them relative to the working directory.
    /// </summary>
    private string mainGameFolder = "";
    /// <summary>
    /// Key/value pairs from the mod's ini, rebuilt on each LoadModXML call; InitializeGeneralTab
    /// reads it and may add a derived ShortName entry.
    /// </summary>
    private Dictionary<string, string> iniFile;
    /// <summary>
    /// Set when InitializeGeneralTab adds a derived ShortName to iniFile, so the dictionary then
    /// differs from the file on disk; LoadModXML clears it.
    /// </summary>
    private bool iniFileChanged;
    /// <summary>
    /// Each XmlDocument below is followed by its namespace manager; the manager is built from that
    /// document's NameTable and must be rebuilt whenever the document is replaced.
    /// </summary>
    private XmlDocument globalTypes;
    private XmlNamespaceManager globalTypesNS;
    private XmlDocument artDefinesCivilization;
    private XmlNamespaceManager artDefinesCivilizationNS;
    /// <summary>
    /// The documents with a Changed flag are exactly those LoadModXML may take from the mod folder;
    /// every flag is reset to false on each load.
    /// </summary>
    private bool artDefinesCivilizationChanged;
    private XmlDocument audio3DScripts;
    private XmlNamespaceManager audio3DScriptsNS;
    private XmlDocument buildingClassInfos;
    private XmlNamespaceManager buildingClassInfosNS;
    private XmlDocument civInfos;
    private XmlNamespaceManager civInfosNS;
    private bool civInfosChanged;
    private XmlDocument civLeaderHeadInfos;
    private XmlNamespaceManager civLeaderHeadInfosNS;
    private XmlDocument gameInfoCivicInfos;
    private XmlNamespaceManager gameInfoCivicInfosNS;
    private XmlDocument interfaceColorVals;
    private XmlNamespaceManager interfaceColorValsNS;
    private bool interfaceColorValsChanged;
    private XmlDocument interfacePlayerColorInfos;
    private XmlNamespaceManager interfacePlayerColorInfosNS;
    private bool interfacePlayerColorInfosChanged;
    /// <summary>
    /// Mod text document, null when the mod has no file matching "*TextInfos.xml"; it is passed to
    /// LookupText together with the base pair textBaseInfos.
    /// </summary>
    private XmlDocument textModInfos;
    private XmlNamespaceManager textModInfosNS;
    private bool textModInfosChanged;
    /// <summary>
    /// Base-game text document, loaded on every LoadModXML call whether or not the mod has its own
    /// text file.
    /// </summary>
    private XmlDocument textBaseInfos;
    private XmlNamespaceManager textBaseInfosNS;
    private XmlDocument textModInfoCities;
    private XmlNamespaceManager textModInfoCitiesNS;
    private bool textModInfoCitiesChanged;
    private XmlDocument textBaseInfoCities;
    private XmlNamespaceManager textBaseInfoCitiesNS;
    private XmlDocument textModInfoObjects;
    private XmlNamespaceManager textModInfoObjectsNS;
    private bool textModInfoObjectsChanged;
    private XmlDocument textBaseInfoObjects;
    private XmlNamespaceManager textBaseInfoObjectsNS;
    private XmlDocument textModCivilopediaCivLeaders;
    private XmlNamespaceManager textModCivilopediaCivLeadersNS;
    private bool textModCivilopediaCivLeadersChanged;
    private XmlDocument textBaseCivilopediaCivLeaders;
    private XmlNamespaceManager textBaseCivilopediaCivLeadersNS;
    private XmlDocument technologyTechInfos;
    private XmlNamespaceManager technologyTechInfosNS;
    private XmlDocument unitClassInfos;
    private XmlNamespaceManager unitClassInfosNS;
    private XmlDocument unitInfos;
    private XmlNamespaceManager unitInfosNS;

    /// <summary>
    /// Ten civic Type names, one for each of the five option categories in an initial set and an
    /// anarchy set; each starts as an empty string.
    /// </summary>
    private string initialGovernmentCivic = "";
    private string initialLegalCivic = "";
    private string initialLaborCivic = "";
    private string initialEconomicCivic = "";
    private string initialReligiousCivic = "";
    private string anarchyGovernmentCivic = "";
    private string anarchyLegalCivic = "";
    private string anarchyLaborCivic = "";
    private string anarchyEconomicCivic = "";
    private string anarchyReligiousCivic = "";

	/// <summary>
	/// Reads the root directory once at construction, so a changed setting takes effect only for a
	/// new form.
	/// </summary>
	public frmMain() {
	  InitializeComponent();
      mainGameFolder = new Settings().Civ4RootDirectory;
	}

    private void frmMain_Load(object sender, EventArgs e) {
        // System folder
      string systemModFolder = Path.Combine(mainGameFolder, "Mods");
      // A Mods folder that does not exist holds no mods, so the rest of the form load, including
      // the search in the user's documents folder, still runs.
      foreach (string modFolder in Directory.Exists(systemModFolder) ? Directory.GetDirectories(systemModFolder) : new string[0]) {
        // Items are full folder paths, so the selected item's text can be used directly as
        // currentModPath.
        cbxModName.Items.Add(modFolder);
      }
        // my game folder
      systemModFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"My Games\Sid Meier's Civilization 4\MODS");
      // Folders from both locations are added, so a mod present in both appears twice as two
      // distinct full paths.
      foreach (string modFolder in Directory.Exists(systemModFolder) ? Directory.GetDirectories(systemModFolder) : new string[0]) {
        cbxModName.Items.Add(modFolder);
      }
    }

    /// <summary>
    /// Shows the new-mod dialog and, on OK, creates the mod folder in the chosen location, lists it
    /// and writes a default ini. The trimmed name is used for both the folder and the ini, which
    /// lets LoadModXML find the ini from the last path segment; for example " MyMod " gives folder
    /// ...\MODS\MyMod and MyMod.ini.
    /// </summary>
    private void btnCreateAMod_Click(object sender, EventArgs e) {
      string systemModFolder;

	  frmNewMod newMod = new frmNewMod();
	  if (newMod.ShowDialog() == DialogResult.OK) {
        if (newMod.rbSystemFolder.Checked) {
          systemModFolder = Path.Combine(mainGameFolder, "Mods");
        }
        else {
          systemModFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"My Games\Sid Meier's Civilization 4\MODS");
        }
        // Trimming here and in the ini file name keeps the folder name and the ini name identical.
        systemModFolder = Path.Combine(systemModFolder, newMod.txtName.Text.Trim());
        // CreateDirectory does nothing when the folder already exists, but File.CreateText below
        // replaces any ini of the same name.
        Directory.CreateDirectory(systemModFolder);
        // Adding the item does not select it, so no data is loaded until the user picks the new
        // mod.
        cbxModName.Items.Add(systemModFolder);

        StreamWriter modData = File.CreateText(Path.Combine(systemModFolder, newMod.txtName.Text.Trim() + ".ini"));
        // The game's ini files end their lines with CRLF, which LoadModXML splits on.
        modData.NewLine = "\r\n";
        modData.WriteLine("");
        modData.WriteLine("[CONFIG]");
        modData.WriteLine("");
        modData.WriteLine("; This mod is only for single player games");
        modData.WriteLine("SinglePlayerOnly = 0");
        modData.WriteLine("");
        modData.WriteLine("; Set to 1 to disallow use of WorldBuilder scenarios");
        modData.WriteLine("IgnoreWorldBuilderScenarios = 0");
        modData.WriteLine("");
        modData.WriteLine("; Allow public maps to be used with this mod");
        modData.WriteLine("AllowPublicMaps = 0");
        modData.WriteLine("");
        modData.WriteLine("; Mod Image file");
        modData.WriteLine("ImageFile = 0");
        modData.WriteLine("");
        modData.WriteLine("; Name of Mod");
        // The text keys follow the pattern TXT_KEY_<short name>_TITLE; with short name "MYMOD"
        // this writes TXT_KEY_MYMOD_TITLE, and InitializeGeneralTab can recover "MYMOD" from that
        // pattern when ShortName is absent.
        modData.WriteLine("Name = TXT_KEY_" + newMod.txtShortName.Text.Trim() + "_TITLE");
        modData.WriteLine("");
        modData.WriteLine("; Description of Mod");
        modData.WriteLine("Description = TXT_KEY_" + newMod.txtShortName.Text.Trim() + "_DESCRIPTION");
        modData.WriteLine("");
        modData.WriteLine("; Short name used by Civ4XMLEditor");
        // ShortName is written explicitly, so mods made here never need the derivation in
        // InitializeGeneralTab.
        modData.WriteLine("ShortName = " + newMod.txtShortName.Text.Trim());
        modData.Close();
      }
	  // Disposed on both OK and cancel, after the dialog's controls have been read.
	  newMod.Dispose();
    }

    /// <summary>
    /// Reloads everything for the chosen mod. Clearing must come first because the Initialize
    /// methods only add items, and LoadModXML must run before them because they read the documents
    /// and iniFile it assigns.
    /// </summary>
    private void cbxModName_SelectedIndexChanged(object sender, EventArgs e) {
      // clear data
      ClearGeneralTab();
      ClearCivilizationTab();

      // Load the data
      currentModPath = cbxModName.Text;
      // Any exception from loading a missing or malformed XML file escapes this handler before the
      // tabs are filled.
      LoadModXML();

      //  initialize state
      InitializeGeneralTab();
      InitializeCivilizationTab();
    }

    private void ClearGeneralTab() {
      txtGenNameKey.Text = "";
      txtGenName.Text = "";
      txtGenDescriptionKey.Text = "";
      txtGenDescription.Text = "";
      txtGenShortName.Text = "";
      txtGenImageFile.Text = "";
    }

    /// <summary>
    /// Copies ini values into the General tab; each control is set only when its key exists,
    /// otherwise it keeps the value left by ClearGeneralTab or the previous state.
    /// </summary>
    private void InitializeGeneralTab() {
      if (iniFile.ContainsKey("Name")) {
        txtGenNameKey.Text = iniFile["Name"];
        // The key's display text is looked up in the mod text document first and the base document
        // second, passed as two document and namespace pairs; textModInfos may be null here.
        txtGenName.Text = LookupText(textModInfos, textModInfosNS, textBaseInfos, textBaseInfosNS, txtGenNameKey.Text);
      }
      if (iniFile.ContainsKey("Description")) {
        txtGenDescriptionKey.Text = iniFile["Description"];
        txtGenDescription.Text = LookupText(textModInfos, textModInfosNS, textBaseInfos, textBaseInfosNS, txtGenDescriptionKey.Text);
      }
      if (iniFile.ContainsKey("SinglePlayerOnly")) {
        // The value is parsed as an integer and any nonzero number becomes true, so "0" gives
        // false and "1" gives true; a non-numeric value makes Convert.ToInt32 throw a
        // FormatException.
        cbGenSinglePlayerOnly.Checked = Convert.ToBoolean(Convert.ToInt32(iniFile["SinglePlayerOnly"]));
      }
      if (iniFile.ContainsKey("IgnoreWorldBuilderScenarios")) {
        cbGenIgnoreWorldbuilderScenarios.Checked = Convert.ToBoolean(Convert.ToInt32(iniFile["IgnoreWorldBuilderScenarios"]));
      }
      if (iniFile.ContainsKey("AllowPublicMaps")) {
        cbGenAllowPublicMaps.Checked = Convert.ToBoolean(Convert.ToInt32(iniFile["AllowPublicMaps"]));
      }
      if (iniFile.ContainsKey("ShortName")) {
        txtGenShortName.Text = iniFile["ShortName"];
      }
      else {
        // Without a ShortName entry, the short name is cut from the name key between "TXT_KEY_"
        // and "_TITLE". For "TXT_KEY_MYMOD_TITLE", a is 0 and b is 13; a becomes 8, so
        // Substring(8, 5) yields "MYMOD".
        int a = txtGenNameKey.Text.IndexOf("TXT_KEY_");
        int b = txtGenNameKey.Text.IndexOf("_TITLE");
        if (a >= 0 && b >= 0) {
          // Skips the 8 characters of "TXT_KEY_" so a points at the first character of the short
          // name.
          a = a + 8;
          // Requires at least one character between the markers; "TXT_KEY__TITLE" gives a = 8 and
          // b = 8, so no short name is derived, and "_TITLE" found before the prefix gives a
          // negative length.
          if (b - a > 0) {
            txtGenShortName.Text = txtGenNameKey.Text.Substring(a, b - a);
            // The derived value is stored back into iniFile and flagged, so later code can tell
            // the dictionary no longer matches the file.
            iniFile["ShortName"] = txtGenShortName.Text;
            iniFileChanged = true;
          }
        }
      }
      if (iniFile.ContainsKey("ImageFile")) {
        txtGenImageFile.Text = iniFile["ImageFile"];
      }
    }

    /// <summary>
    /// Empties every list, combo box and text field of the Civilization tab and resets checkboxes
    /// and color swatches; without it the next InitializeCivilizationTab would append to the
    /// previous mod's entries.
    /// </summary>
    private void ClearCivilizationTab() {
      lbCivilizations.Items.Clear();
      txtCivDescriptionKey.Text = "";
      txtCivDescription.Text  = "";
      txtCivShortDescriptionKey.Text = "";
      txtCivShortDescription.Text = "";
      txtCivAdjectiveKey.Text = "";
      txtCivAdjective.Text = "";
      txtCivCivilopediaKey.Text = "";
      txtCivCivilopedia.Text  = "";
      cbCivPlayable.Checked = false;
      cbCivAIPlayable.Checked = false;
      lbCivCities.Items.Clear();
      txtCivCity.Text = "";
      cbxCivDefaultPlayerColorKey.Items.Clear();
      cbxCivDefaultPlayerColorKey.Text = "";
      cbxCivTextColor.Items.Clear();
      cbxCivTextColor.Text = "";
      lblCivTextColor.BackColor = Color.Transparent;
      cbxCivPrimaryColor.Items.Clear();
      cbxCivPrimaryColor.Text = "";
      lblCivPrimaryColor.BackColor = Color.Transparent;
	  cbxCivSecondaryColor.Items.Clear();
	  cbxCivSecondaryColor.Text = "";
      lblCivSecondaryColor.BackColor = Color.Transparent;
      cbxCivArtStyle.Items.Clear();
      cbxCivArtDefineKey.Items.Clear();
      txtCivArtDefineButton.Text = "";
      txtCivArtDefinePath.Text = "";
      cbCivArtDefineWhiteFlag.Checked = false;
      lbCivBuildings.Items.Clear();
      lbCivFreeBuildings.Items.Clear();
      cbCivFreeBuilding.Checked = false;
      lbCivUnits.Items.Clear();
      lbCivFreeUnits.Items.Clear();
      lbCivUniqueUnits.Items.Clear();
      cbxCivSpecialUnit.Items.Clear();
      lbCivTechnologies.Items.Clear();
      lbCivFreeTechnologies.Items.Clear();
      cbCivFreeTechnology.Checked = false;
      cbxCivInitialEconomicCivic.Items.Clear();
      cbxCivInitialGovernmentCivic.Items.Clear();
      cbxCivInitialLaborCivic.Items.Clear();
      cbxCivInitialLegalCivic.Items.Clear();
      cbxCivInitialReligiousCivic.Items.Clear();
      cbxCivAnarchyEconomicCivic.Items.Clear();
      cbxCivAnarchyGovernmentCivic.Items.Clear();
      cbxCivAnarchyLaborCivic.Items.Clear();
      cbxCivAnarchyLegalCivic.Items.Clear();
      cbxCivAnarchyReligiousCivic.Items.Clear();
      lbCivLeaders.Items.Clear();
      lbCivSelectedLeaders.Items.Clear();
	  cbCivAvailableLeader.Checked = false;
      cbxCivSelectionSound.Items.Clear();
      cbxCivActionSound.Items.Clear();
    }

    /// <summary>
    /// Fills the Civilization tab's choice lists from the loaded documents by XPath. Each control
    /// is wrapped in BeginUpdate and EndUpdate so it redraws once after all items are added. The
    /// queries use the "x" prefix, which only matches if the namespace manager maps it to the
    /// document's own namespace.
    /// </summary>
    private void InitializeCivilizationTab() {
      // civ info tab
      lbCivilizations.BeginUpdate();
      // civInfos is the mod's copy when one exists, so a mod's added civilizations appear here.
      foreach (XmlNode item in civInfos.SelectNodes("/x:Civ4CivilizationInfos/x:CivilizationInfos/x:CivilizationInfo/x:Type", civInfosNS)) {
         lbCivilizations.Items.Add(item.InnerText);
       }
       lbCivilizations.EndUpdate();
      // player color info
       cbxCivDefaultPlayerColorKey.BeginUpdate();
       foreach (XmlNode item in interfacePlayerColorInfos.SelectNodes("/x:Civ4PlayerColorInfos/x:PlayerColorInfos/x:PlayerColorInfo/x:Type", interfacePlayerColorInfosNS)) {
         cbxCivDefaultPlayerColorKey.Items.Add(item.InnerText);
       }
       cbxCivDefaultPlayerColorKey.EndUpdate();
      // text colors
       cbxCivPrimaryColor.BeginUpdate();
       cbxCivSecondaryColor.BeginUpdate();
       cbxCivTextColor.BeginUpdate();
       // The same color Type names feed the primary, secondary and text color combo boxes.
       foreach (XmlNode item in interfaceColorVals.SelectNodes("/x:Civ4ColorVals/x:ColorVals/x:ColorVal/x:Type", interfaceColorValsNS)) {
         cbxCivPrimaryColor.Items.Add(item.InnerText);
         cbxCivSecondaryColor.Items.Add(item.InnerText);
         cbxCivTextColor.Items.Add(item.InnerText);
      }
       cbxCivPrimaryColor.EndUpdate();
       cbxCivSecondaryColor.EndUpdate();
       cbxCivTextColor.EndUpdate();
      // art style
       cbxCivArtStyle.BeginUpdate();
       // ArtStyleType elements hold the name directly as their text, so there is no /x:Type step
       // here.
       foreach (XmlNode item in globalTypes.SelectNodes("/x:Civ4Types/x:ArtStyleTypes/x:ArtStyleType", globalTypesNS)) {
         cbxCivArtStyle.Items.Add(item.InnerText);
       }
       cbxCivArtStyle.EndUpdate();
      // art defines
       cbxCivArtDefineKey.BeginUpdate();
       foreach (XmlNode item in artDefinesCivilization.SelectNodes("/x:Civ4ArtDefines/x:CivilizationArtInfos/x:CivilizationArtInfo/x:Type", artDefinesCivilizationNS)) {
         cbxCivArtDefineKey.Items.Add(item.InnerText);
       }
       cbxCivArtDefineKey.EndUpdate();
      // unique buildings
       lbCivBuildings.BeginUpdate();
       // Entries are building class Types, not individual buildings, taken from the base game file
       // only.
       foreach (XmlNode item in buildingClassInfos.SelectNodes("/x:Civ4BuildingClassInfos/x:BuildingClassInfos/x:BuildingClassInfo/x:Type", buildingClassInfosNS)) {
         lbCivBuildings.Items.Add(item.InnerText);
       }
       lbCivBuildings.EndUpdate();

      // unique units
      lbCivUnits.BeginUpdate();
      foreach (XmlNode item in unitClassInfos.SelectNodes("/x:Civ4UnitClassInfos/x:UnitClassInfos/x:UnitClassInfo/x:Type", unitClassInfosNS)) {
        lbCivUnits.Items.Add(item.InnerText);
      }
      lbCivUnits.EndUpdate();

      // technologies
      lbCivTechnologies.BeginUpdate();
      foreach (XmlNode item in technologyTechInfos.SelectNodes("/x:Civ4TechInfos/x:TechInfos/x:TechInfo/x:Type", technologyTechInfosNS)) {
        lbCivTechnologies.Items.Add(item.InnerText);
      }
      lbCivTechnologies.EndUpdate();

      // initial options / civics
      cbxCivInitialEconomicCivic.BeginUpdate();
      cbxCivInitialGovernmentCivic.BeginUpdate();
      cbxCivInitialLaborCivic.BeginUpdate();
      cbxCivInitialLegalCivic.BeginUpdate();
      cbxCivInitialReligiousCivic.BeginUpdate();
      cbxCivAnarchyEconomicCivic.BeginUpdate();
      cbxCivAnarchyGovernmentCivic.BeginUpdate();
      cbxCivAnarchyLaborCivic.BeginUpdate();
      cbxCivAnarchyLegalCivic.BeginUpdate();
      cbxCivAnarchyReligiousCivic.BeginUpdate();
      // Sorts civics into the five option categories by CivicOptionType; each civic goes into both
      // its initial and its anarchy combo box, and a civic whose option type matches none of the
      // five cases is skipped. A CivicInfo lacking a CivicOptionType or Type child makes
      // SelectSingleNode return null and the InnerText access throw.
      foreach (XmlNode civicInfo in gameInfoCivicInfos.SelectNodes("/x:Civ4CivicInfos/x:CivicInfos/x:CivicInfo", gameInfoCivicInfosNS)) {
        switch (civicInfo.SelectSingleNode("x:CivicOptionType", gameInfoCivicInfosNS).InnerText) {
          case "CIVICOPTION_GOVERNMENT":
            cbxCivInitialGovernmentCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            cbxCivAnarchyGovernmentCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            break;
          case "CIVICOPTION_LEGAL":
            cbxCivInitialLegalCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            cbxCivAnarchyLegalCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            break;
          case "CIVICOPTION_LABOR":
            cbxCivInitialLaborCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            cbxCivAnarchyLaborCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            break;
          case "CIVICOPTION_ECONOMY":
            cbxCivInitialEconomicCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            cbxCivAnarchyEconomicCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            break;
          case "CIVICOPTION_RELIGION":
            cbxCivInitialReligiousCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            cbxCivAnarchyReligiousCivic.Items.Add(civicInfo.SelectSingleNode("x:Type", gameInfoCivicInfosNS).InnerText);
            break;
        }
      }
      cbxCivInitialEconomicCivic.EndUpdate();
      cbxCivInitialGovernmentCivic.EndUpdate();
      cbxCivInitialLaborCivic.EndUpdate();
      cbxCivInitialLegalCivic.EndUpdate();
      cbxCivInitialReligiousCivic.EndUpdate();
      cbxCivAnarchyEconomicCivic.EndUpdate();
      cbxCivAnarchyGovernmentCivic.EndUpdate();
      cbxCivAnarchyLaborCivic.EndUpdate();
      cbxCivAnarchyLegalCivic.EndUpdate();
      cbxCivAnarchyReligiousCivic.EndUpdate();
      
      // leaders
      lbCivLeaders.BeginUpdate();
      foreach (XmlNode item in civLeaderHeadInfos.SelectNodes("/x:Civ4LeaderHeadInfos/x:LeaderHeadInfos/x:LeaderHeadInfo/x:Type", civLeaderHeadInfosNS)) {
        lbCivLeaders.Items.Add(item.InnerText);
      }
      lbCivLeaders.EndUpdate();

      // Sounds
      cbxCivSelectionSound.BeginUpdate();
      cbxCivActionSound.BeginUpdate();
      // Only script sounds whose SoundType is GAME_SPEECH are offered, listed by ScriptID, for
      // both the selection and the action sound.
      foreach (XmlNode item in audio3DScripts.SelectNodes("/x:Script3DSounds/x:Script3DSound[x:SoundType = 'GAME_SPEECH']/x:ScriptID", audio3DScriptsNS)) {
        cbxCivSelectionSound.Items.Add(item.InnerText);
        cbxCivActionSound.Items.Add(item.InnerText);
      }
      cbxCivSelectionSound.EndUpdate();
      cbxCivActionSound.EndUpdate();
   }

    /// <summary>
    /// Rebuilds iniFile and every XmlDocument for currentModPath. Some files are taken from the mod
    /// folder when present and from the game folder otherwise; the rest always come from the game
    /// folder. XmlDocument.Load throws when a required base file is missing, which stops the load
    /// midway and leaves earlier fields already replaced.
    /// </summary>
    private void LoadModXML() {
      string[] theFile;

      // *******  .ini file
      iniFile = new Dictionary<string, string>();
      // The ini file is expected to share its name with the mod folder, taken as everything after
      // the last directory separator. A path ending in a separator would give an empty name and no
      // ini would be found.
      string iniName = currentModPath.Substring(currentModPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
      // When no matching ini exists, iniFile stays empty and InitializeGeneralTab sets nothing
      // from it.
      if (File.Exists(Path.Combine(currentModPath, iniName + ".ini"))) {
        StreamReader iniData = File.OpenText(Path.Combine(currentModPath, iniName + ".ini"));
        string itemData = iniData.ReadToEnd();
        iniData.Close();
        // Lines are split on CRLF only, so a file with bare LF line ends is read as one long line;
        // blank lines are dropped by RemoveEmptyEntries.
        string[] iniItems = itemData.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string item in iniItems) {
          // Section headers and comment lines are skipped after trimming, so leading spaces do not
          // hide them.
          if (item.Trim().StartsWith("[") || item.Trim().StartsWith(";")) continue;
          // Only lines that split into exactly two non-empty parts are kept: "Name = X" gives
          // "Name" and "X", while "ImageFile =" gives one part and a value containing "=" gives
          // three, so both are ignored. A repeated key makes Dictionary.Add throw an
          // ArgumentException.
          string[] keyValue = item.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
          if (keyValue.Length == 2) {
            iniFile.Add(keyValue[0].Trim(), keyValue[1].Trim());
          }
        }
      }
      // Loading makes the dictionary match the file again, so the flag is cleared even when no ini
      // was found.
      iniFileChanged = false;

      // *******  globaltypes file
        // load vanilla file
      globalTypes = new XmlDocument();
      // Global types always come from the base game, so a mod's own art styles are not listed.
      globalTypes.Load(Path.Combine(mainGameFolder, @"Assets\XML\GlobalTypes.xml"));
      globalTypesNS = new XmlNamespaceManager(globalTypes.NameTable);
      // The URI registered for "x" must equal the document's default namespace, or every "x:"
      // query on it returns no nodes.
      globalTypesNS.AddNamespace("x", "x-schema:CIV4GlobalTypesSchema.xml");

      // *******  artdefine - civilization
      // load mod file first then vanilla file
      if (File.Exists(Path.Combine(currentModPath, @"Assets\XML\Art\CIV4ArtDefines_Civilization.xml"))) {
        artDefinesCivilization = new XmlDocument();
        artDefinesCivilization.Load(Path.Combine(currentModPath, @"Assets\XML\Art\CIV4ArtDefines_Civilization.xml"));
      }
      else {
        artDefinesCivilization = new XmlDocument();
        artDefinesCivilization.Load(Path.Combine(mainGameFolder, @"Assets\XML\Art\CIV4ArtDefines_Civilization.xml"));
      }
      // The namespace manager is created after the if/else so it uses the NameTable of whichever
      // document was actually loaded.
      artDefinesCivilizationNS = new XmlNamespaceManager(artDefinesCivilization.NameTable);
      artDefinesCivilizationNS.AddNamespace("x", "x-schema:CIV4ArtDefinesSchema.xml");
      artDefinesCivilizationChanged = false;

      // *******  audio3dscripts
      // load vanilla file
      audio3DScripts = new XmlDocument();
      audio3DScripts.Load(Path.Combine(mainGameFolder, @"Assets\XML\Audio\Audio3DScripts.xml"));
      audio3DScriptsNS = new XmlNamespaceManager(audio3DScripts.NameTable);
      audio3DScriptsNS.AddNamespace("x", "x-schema:AudioScriptSchema.xml");

      // *******  building class
      // load vanilla file
      buildingClassInfos = new XmlDocument();
      buildingClassInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Buildings\CIV4BuildingClassInfos.xml"));
      buildingClassInfosNS = new XmlNamespaceManager(buildingClassInfos.NameTable);
      buildingClassInfosNS.AddNamespace("x", "x-schema:CIV4BuildingsSchema.xml");

      // ********  civilization
      // load mod file first then vanilla file
      if (File.Exists(Path.Combine(currentModPath, @"Assets\XML\Civilizations\CIV4CivilizationInfos.xml"))) {
        civInfos = new XmlDocument();
        civInfos.Load(Path.Combine(currentModPath, @"Assets\XML\Civilizations\CIV4CivilizationInfos.xml"));
      }
      else {
        civInfos = new XmlDocument();
        civInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Civilizations\CIV4CivilizationInfos.xml"));
      }
      civInfosNS = new XmlNamespaceManager(civInfos.NameTable);
      civInfosNS.AddNamespace("x", "x-schema:CIV4CivilizationsSchema.xml");
      civInfosChanged = false;

      // *******  leaderhead
      // load vanilla file
      civLeaderHeadInfos = new XmlDocument();
      // Leader heads share the civilizations schema namespace with civInfos.
      civLeaderHeadInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Civilizations\CIV4LeaderHeadInfos.xml"));
      civLeaderHeadInfosNS = new XmlNamespaceManager(civLeaderHeadInfos.NameTable);
      civLeaderHeadInfosNS.AddNamespace("x", "x-schema:CIV4CivilizationsSchema.xml");

      // *******  gameinfo / Civics
      // load vanilla file
      gameInfoCivicInfos = new XmlDocument();
      gameInfoCivicInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\GameInfo\CIV4CivicInfos.xml"));
      gameInfoCivicInfosNS = new XmlNamespaceManager(gameInfoCivicInfos.NameTable);
      gameInfoCivicInfosNS.AddNamespace("x", "x-schema:CIV4GameInfoSchema.xml");

      // *******  interface - colorvals
      // load mod file first then vanilla file
      if (File.Exists(Path.Combine(currentModPath, @"Assets\XML\Interface\CIV4ColorVals.xml"))) {
        interfaceColorVals = new XmlDocument();
        interfaceColorVals.Load(Path.Combine(currentModPath, @"Assets\XML\Interface\CIV4ColorVals.xml"));
      }
      else {
        interfaceColorVals = new XmlDocument();
        interfaceColorVals.Load(Path.Combine(mainGameFolder, @"Assets\XML\Interface\CIV4ColorVals.xml"));
      }
      interfaceColorValsNS = new XmlNamespaceManager(interfaceColorVals.NameTable);
      interfaceColorValsNS.AddNamespace("x", "x-schema:CIV4InterfaceSchema.xml");
      interfaceColorValsChanged = false;

      // *******  interface - PlayerColorInfos
      // load mod file first then vanilla file
      if (File.Exists(Path.Combine(currentModPath, @"Assets\XML\Interface\CIV4PlayerColorInfos.xml"))) {
        interfacePlayerColorInfos = new XmlDocument();
        interfacePlayerColorInfos.Load(Path.Combine(currentModPath, @"Assets\XML\Interface\CIV4PlayerColorInfos.xml"));
      }
      else {
        interfacePlayerColorInfos = new XmlDocument();
        interfacePlayerColorInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Interface\CIV4PlayerColorInfos.xml"));
      }
      interfacePlayerColorInfosNS = new XmlNamespaceManager(interfacePlayerColorInfos.NameTable);
      interfacePlayerColorInfosNS.AddNamespace("x", "x-schema:CIV4InterfaceSchema.xml");
      interfacePlayerColorInfosChanged = false;

      // *******  text - ModInfos
      // load mod file first then vanilla file
      try {
        // GetFiles throws when the mod has no Assets\XML\Text folder; the catch turns that into an
        // empty result. The wildcard matches any name ending in TextInfos.xml, for example
        // MyMod_CIV4GameTextInfos.xml, and only the first match is loaded.
        theFile = Directory.GetFiles(Path.Combine(currentModPath, @"Assets\XML\Text"), "*TextInfos.xml");
      }
      catch {
        theFile = new string[0];
      }
      if (theFile.Length == 0) {
        // Null marks that the mod has no text of this kind; both the document and its manager are
        // nulled so they stay consistent.
        textModInfos = null;
        textModInfosNS = null;
      }
      else {
        textModInfos = new XmlDocument();
        textModInfos.Load(theFile[0]);
        textModInfosNS = new XmlNamespaceManager(textModInfos.NameTable);
        // Text files use one shared namespace URI rather than a schema reference, unlike the other
        // documents.
        textModInfosNS.AddNamespace("x", "http://www.firaxis.com");
      }
      textModInfosChanged = false;
      // The base text document is always loaded so lookups can fall back to it.
      textBaseInfos = new XmlDocument();
      textBaseInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Text\CIV4GameTextInfos.xml"));
      textBaseInfosNS = new XmlNamespaceManager(textBaseInfos.NameTable);
      textBaseInfosNS.AddNamespace("x", "http://www.firaxis.com");

      // *******  text - TextInfos_Cities
      // load mod file first then vanilla file
      try {
        // Same search as for the main text file, with the Cities suffix; a missing folder again
        // yields no mod file.
        theFile = Directory.GetFiles(Path.Combine(currentModPath, @"Assets\XML\Text"), "*TextInfos_Cities.xml");
      }
      catch {
        theFile = new string[0];
      }
      // No match leaves the mod city-text pair null while the base city text below is still
      // loaded.
      if (theFile.Length == 0) {
        textModInfoCities = null;
        textModInfoCitiesNS = null;
      }
      else {
        textModInfoCities = new XmlDocument();
        textModInfoCities.Load(theFile[0]);
        textModInfoCitiesNS = new XmlNamespaceManager(textModInfoCities.NameTable);
        textModInfoCitiesNS.AddNamespace("x", "http://www.firaxis.com");
      }
      textModInfoCitiesChanged = false;
      textBaseInfoCities = new XmlDocument();
      textBaseInfoCities.Load(Path.Combine(mainGameFolder, @"Assets\XML\Text\CIV4GameTextInfos_Cities.xml"));
      textBaseInfoCitiesNS = new XmlNamespaceManager(textBaseInfoCities.NameTable);
      textBaseInfoCitiesNS.AddNamespace("x", "http://www.firaxis.com");

      // *******  text - TextInfos_Objects
      // load mod file first then vanilla file
      try {
        // Same search with the Objects suffix; only the first matching file is used.
        theFile = Directory.GetFiles(Path.Combine(currentModPath, @"Assets\XML\Text"), "*TextInfos_Objects.xml");
      }
      catch {
        theFile = new string[0];
      }
      if (theFile.Length == 0) {
        textModInfoObjects = null;
        textModInfoObjectsNS = null;
      }
      else {
        textModInfoObjects = new XmlDocument();
        textModInfoObjects.Load(theFile[0]);
        textModInfoObjectsNS = new XmlNamespaceManager(textModInfoObjects.NameTable);
        textModInfoObjectsNS.AddNamespace("x", "http://www.firaxis.com");
      }
      textModInfoObjectsChanged = false;
      textBaseInfoObjects = new XmlDocument();
      textBaseInfoObjects.Load(Path.Combine(mainGameFolder, @"Assets\XML\Text\CIV4GameTextInfos_Objects.xml"));
      textBaseInfoObjectsNS = new XmlNamespaceManager(textBaseInfoObjects.NameTable);
      textBaseInfoObjectsNS.AddNamespace("x", "http://www.firaxis.com");

      // *******  text - CivLeaders
      // load mod file first then vanilla file
      try {
        // Same search for the civilopedia leader texts, with the same fallback to the base file.
        theFile = Directory.GetFiles(Path.Combine(currentModPath, @"Assets\XML\Text"), "*Text_Civilopedia_CivLeaders.xml");
      }
      catch {
        theFile = new string[0];
      }
      if (theFile.Length == 0) {
        textModCivilopediaCivLeaders = null;
        textModCivilopediaCivLeadersNS = null;
      }
      else {
        textModCivilopediaCivLeaders = new XmlDocument();
        textModCivilopediaCivLeaders.Load(theFile[0]);
        textModCivilopediaCivLeadersNS = new XmlNamespaceManager(textModCivilopediaCivLeaders.NameTable);
        textModCivilopediaCivLeadersNS.AddNamespace("x", "http://www.firaxis.com");
      }
      textModCivilopediaCivLeadersChanged = false;
      textBaseCivilopediaCivLeaders = new XmlDocument();
      textBaseCivilopediaCivLeaders.Load(Path.Combine(mainGameFolder, @"Assets\XML\Text\CIV4GameText_Civilopedia_CivLeaders.xml"));
      textBaseCivilopediaCivLeadersNS = new XmlNamespaceManager(textBaseCivilopediaCivLeaders.NameTable);
      textBaseCivilopediaCivLeadersNS.AddNamespace("x", "http://www.firaxis.com");

      // *******  tech infos
      // load vanilla file
      technologyTechInfos = new XmlDocument();
      // Technologies come from the base game only, so a mod's own techs are not offered.
      technologyTechInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Technologies\CIV4TechInfos.xml"));
      technologyTechInfosNS = new XmlNamespaceManager(technologyTechInfos.NameTable);
      technologyTechInfosNS.AddNamespace("x", "x-schema:CIV4TechnologiesSchema.xml");

      // *******  unitclass
      // load vanilla file
      unitClassInfos = new XmlDocument();
      // Unit classes come from the base game only and feed the unit list on the Civilization tab.
      unitClassInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Units\CIV4UnitClassInfos.xml"));
      unitClassInfosNS = new XmlNamespaceManager(unitClassInfos.NameTable);
      unitClassInfosNS.AddNamespace("x", "x-schema:CIV4UnitSchema.xml");

      // *******  unit infos
      // load vanilla file
      unitInfos = new XmlDocument();
      // Unit infos are loaded from the base game and share the unit schema namespace with
      // unitClassInfos.
      unitInfos.Load(Path.Combine(mainGameFolder, @"Assets\XML\Units\CIV4UnitInfos.xml"));
      unitInfosNS = new XmlNamespaceManager(unitInfos.NameTable);
      unitInfosNS.AddNamespace("x", "x-schema:CIV4UnitSchema.xml");
    }
  }
}
