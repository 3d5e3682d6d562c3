using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Civ4XMLEditor
{
	public partial class frmMain : Form
	{
		#region - Initialize Controls -
		/// <summary>
		/// Designer layout; Suspend/Resume pairs batch layout until all controls are placed.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.cbxModName = new System.Windows.Forms.ComboBox();
			this.btnCreateAMod = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tpGeneral = new System.Windows.Forms.TabPage();
			this.txtGenShortName = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtGenImageFile = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cbGenAllowPublicMaps = new System.Windows.Forms.CheckBox();
			this.cbGenIgnoreWorldbuilderScenarios = new System.Windows.Forms.CheckBox();
			this.cbGenSinglePlayerOnly = new System.Windows.Forms.CheckBox();
			this.txtGenDescription = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtGenName = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtGenDescriptionKey = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtGenNameKey = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.tpCivilizations = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tpCivData = new System.Windows.Forms.TabPage();
			this.cbCivAIPlayable = new System.Windows.Forms.CheckBox();
			this.cbCivPlayable = new System.Windows.Forms.CheckBox();
			this.txtCivCivilopediaKey = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtCivCivilopedia = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtCivAdjectiveKey = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtCivAdjective = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtCivShortDescriptionKey = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCivShortDescription = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtCivDescriptionKey = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCivDescription = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tpCivArt = new System.Windows.Forms.TabPage();
			this.cbCivArtDefineWhiteFlag = new System.Windows.Forms.CheckBox();
			this.txtCivArtDefinePath = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtCivArtDefineButton = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.btnCivNewArtDefineKey = new System.Windows.Forms.Button();
			this.cbxCivArtDefineKey = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.cbxCivArtStyle = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.btnCivNewDefaultPlayerColorKey = new System.Windows.Forms.Button();
			this.btnCivNewTextColor = new System.Windows.Forms.Button();
			this.btnCivNewSecondaryColor = new System.Windows.Forms.Button();
			this.btnCivNewPrimaryColor = new System.Windows.Forms.Button();
			this.cbxCivTextColor = new System.Windows.Forms.ComboBox();
			this.cbxCivSecondaryColor = new System.Windows.Forms.ComboBox();
			this.cbxCivPrimaryColor = new System.Windows.Forms.ComboBox();
			this.cbxCivDefaultPlayerColorKey = new System.Windows.Forms.ComboBox();
			this.btnCivEditTextColor = new System.Windows.Forms.Button();
			this.btnCivEditSecondaryColor = new System.Windows.Forms.Button();
			this.btnCivEditPrimaryColor = new System.Windows.Forms.Button();
			this.lblCivPrimaryColor = new System.Windows.Forms.Label();
			this.lblCivSecondaryColor = new System.Windows.Forms.Label();
			this.lblCivTextColor = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.tpCivCities = new System.Windows.Forms.TabPage();
			this.btnCivCityAdd = new System.Windows.Forms.Button();
			this.btnCivCityDelete = new System.Windows.Forms.Button();
			this.lbCivCities = new System.Windows.Forms.ListBox();
			this.txtCivCity = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.tpCivBuildings = new System.Windows.Forms.TabPage();
			this.cbCivFreeBuilding = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.lbCivFreeBuildings = new System.Windows.Forms.ListBox();
			this.btnCivRemoveFromFreeBuildings = new System.Windows.Forms.Button();
			this.btnCivAddToFreeBuildings = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.lbCivBuildings = new System.Windows.Forms.ListBox();
			this.tpCivUnits = new System.Windows.Forms.TabPage();
			this.label31 = new System.Windows.Forms.Label();
			this.nudCivHowManyFreeUnits = new System.Windows.Forms.NumericUpDown();
			this.lbCivFreeUnits = new System.Windows.Forms.ListBox();
			this.label30 = new System.Windows.Forms.Label();
			this.cbxCivSpecialUnit = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.lbCivUniqueUnits = new System.Windows.Forms.ListBox();
			this.label28 = new System.Windows.Forms.Label();
			this.btnCivRemoveFromFreeUnits = new System.Windows.Forms.Button();
			this.btnCivAddToFreeUnits = new System.Windows.Forms.Button();
			this.btnCivRemoveFromUniqueUnits = new System.Windows.Forms.Button();
			this.btnCivAddToUniqueUnits = new System.Windows.Forms.Button();
			this.label27 = new System.Windows.Forms.Label();
			this.lbCivUnits = new System.Windows.Forms.ListBox();
			this.tpCivTechnologies = new System.Windows.Forms.TabPage();
			this.cbCivFreeTechnology = new System.Windows.Forms.CheckBox();
			this.lbCivFreeTechnologies = new System.Windows.Forms.ListBox();
			this.label33 = new System.Windows.Forms.Label();
			this.btnCivRemoveFromFreeTechnologies = new System.Windows.Forms.Button();
			this.btnCivAddToFreeTechnologies = new System.Windows.Forms.Button();
			this.label36 = new System.Windows.Forms.Label();
			this.lbCivTechnologies = new System.Windows.Forms.ListBox();
			this.tpCivCivics = new System.Windows.Forms.TabPage();
			this.cbxCivAnarchyReligiousCivic = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.cbxCivAnarchyEconomicCivic = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.cbxCivAnarchyLaborCivic = new System.Windows.Forms.ComboBox();
			this.label42 = new System.Windows.Forms.Label();
			this.cbxCivAnarchyLegalCivic = new System.Windows.Forms.ComboBox();
			this.label43 = new System.Windows.Forms.Label();
			this.cbxCivAnarchyGovernmentCivic = new System.Windows.Forms.ComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.cbxCivInitialReligiousCivic = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.cbxCivInitialEconomicCivic = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.cbxCivInitialLaborCivic = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.cbxCivInitialLegalCivic = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.cbxCivInitialGovernmentCivic = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.tpCivLeaders = new System.Windows.Forms.TabPage();
			this.cbCivAvailableLeader = new System.Windows.Forms.CheckBox();
			this.lbCivSelectedLeaders = new System.Windows.Forms.ListBox();
			this.label46 = new System.Windows.Forms.Label();
			this.btnCivRemoveFromSelectedLeaders = new System.Windows.Forms.Button();
			this.btnCivAddToSelectedLeaders = new System.Windows.Forms.Button();
			this.label47 = new System.Windows.Forms.Label();
			this.lbCivLeaders = new System.Windows.Forms.ListBox();
			this.tpCivSound = new System.Windows.Forms.TabPage();
			this.btnCivAdd = new System.Windows.Forms.Button();
			this.btnCivDelete = new System.Windows.Forms.Button();
			this.lbCivilizations = new System.Windows.Forms.ListBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cbxCivActionSound = new System.Windows.Forms.ComboBox();
			this.label48 = new System.Windows.Forms.Label();
			this.cbxCivSelectionSound = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tpGeneral.SuspendLayout();
			this.tpCivilizations.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tpCivData.SuspendLayout();
			this.tpCivArt.SuspendLayout();
			this.tpCivCities.SuspendLayout();
			this.tpCivBuildings.SuspendLayout();
			this.tpCivUnits.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCivHowManyFreeUnits)).BeginInit();
			this.tpCivTechnologies.SuspendLayout();
			this.tpCivCivics.SuspendLayout();
			this.tpCivLeaders.SuspendLayout();
			this.tpCivSound.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select a mod to work on:";
			// 
			// cbxModName
			// 
			this.cbxModName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxModName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxModName.FormattingEnabled = true;
			this.cbxModName.Location = new System.Drawing.Point(141, 33);
			this.cbxModName.Name = "cbxModName";
			this.cbxModName.Size = new System.Drawing.Size(495, 21);
			this.cbxModName.TabIndex = 1;
			this.cbxModName.SelectedIndexChanged += new System.EventHandler(this.cbxModName_SelectedIndexChanged);
			// 
			// btnCreateAMod
			// 
			this.btnCreateAMod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCreateAMod.Location = new System.Drawing.Point(642, 33);
			this.btnCreateAMod.Name = "btnCreateAMod";
			this.btnCreateAMod.Size = new System.Drawing.Size(116, 23);
			this.btnCreateAMod.TabIndex = 2;
			this.btnCreateAMod.Text = "Create a New Mod";
			this.btnCreateAMod.UseVisualStyleBackColor = true;
			this.btnCreateAMod.Click += new System.EventHandler(this.btnCreateAMod_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tpGeneral);
			this.tabControl1.Controls.Add(this.tpCivilizations);
			this.tabControl1.Location = new System.Drawing.Point(12, 62);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(752, 452);
			this.tabControl1.TabIndex = 3;
			// 
			// tpGeneral
			// 
			this.tpGeneral.AutoScroll = true;
			this.tpGeneral.Controls.Add(this.txtGenShortName);
			this.tpGeneral.Controls.Add(this.label21);
			this.tpGeneral.Controls.Add(this.txtGenImageFile);
			this.tpGeneral.Controls.Add(this.label18);
			this.tpGeneral.Controls.Add(this.cbGenAllowPublicMaps);
			this.tpGeneral.Controls.Add(this.cbGenIgnoreWorldbuilderScenarios);
			this.tpGeneral.Controls.Add(this.cbGenSinglePlayerOnly);
			this.tpGeneral.Controls.Add(this.txtGenDescription);
			this.tpGeneral.Controls.Add(this.label17);
			this.tpGeneral.Controls.Add(this.txtGenName);
			this.tpGeneral.Controls.Add(this.label16);
			this.tpGeneral.Controls.Add(this.txtGenDescriptionKey);
			this.tpGeneral.Controls.Add(this.label15);
			this.tpGeneral.Controls.Add(this.txtGenNameKey);
			this.tpGeneral.Controls.Add(this.label14);
			this.tpGeneral.Location = new System.Drawing.Point(4, 22);
			this.tpGeneral.Name = "tpGeneral";
			this.tpGeneral.Size = new System.Drawing.Size(744, 426);
			this.tpGeneral.TabIndex = 1;
			this.tpGeneral.Text = "General";
			this.tpGeneral.UseVisualStyleBackColor = true;
			// 
			// txtGenShortName
			// 
			this.txtGenShortName.Location = new System.Drawing.Point(6, 243);
			this.txtGenShortName.Name = "txtGenShortName";
			this.txtGenShortName.Size = new System.Drawing.Size(229, 20);
			this.txtGenShortName.TabIndex = 14;
			this.txtGenShortName.TextChanged += new System.EventHandler(this.txtGenShortName_TextChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(3, 227);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(66, 13);
			this.label21.TabIndex = 13;
			this.label21.Text = "Short Name:";
			// 
			// txtGenImageFile
			// 
			this.txtGenImageFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGenImageFile.Location = new System.Drawing.Point(241, 243);
			this.txtGenImageFile.Name = "txtGenImageFile";
			this.txtGenImageFile.Size = new System.Drawing.Size(500, 20);
			this.txtGenImageFile.TabIndex = 12;
			this.txtGenImageFile.TextChanged += new System.EventHandler(this.txtGenImageFile_TextChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(238, 227);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(58, 13);
			this.label18.TabIndex = 11;
			this.label18.Text = "Image File:";
			// 
			// cbGenAllowPublicMaps
			// 
			this.cbGenAllowPublicMaps.AutoSize = true;
			this.cbGenAllowPublicMaps.Location = new System.Drawing.Point(309, 268);
			this.cbGenAllowPublicMaps.Name = "cbGenAllowPublicMaps";
			this.cbGenAllowPublicMaps.Size = new System.Drawing.Size(118, 17);
			this.cbGenAllowPublicMaps.TabIndex = 10;
			this.cbGenAllowPublicMaps.Text = "Allow Public Maps?";
			this.cbGenAllowPublicMaps.UseVisualStyleBackColor = true;
			this.cbGenAllowPublicMaps.CheckedChanged += new System.EventHandler(this.cbGenAllowPublicMaps_CheckedChanged);
			// 
			// cbGenIgnoreWorldbuilderScenarios
			// 
			this.cbGenIgnoreWorldbuilderScenarios.AutoSize = true;
			this.cbGenIgnoreWorldbuilderScenarios.Location = new System.Drawing.Point(129, 269);
			this.cbGenIgnoreWorldbuilderScenarios.Name = "cbGenIgnoreWorldbuilderScenarios";
			this.cbGenIgnoreWorldbuilderScenarios.Size = new System.Drawing.Size(174, 17);
			this.cbGenIgnoreWorldbuilderScenarios.TabIndex = 9;
			this.cbGenIgnoreWorldbuilderScenarios.Text = "Ignore Worldbuilder Scenarios?";
			this.cbGenIgnoreWorldbuilderScenarios.UseVisualStyleBackColor = true;
			this.cbGenIgnoreWorldbuilderScenarios.CheckedChanged += new System.EventHandler(this.cbGenIgnoreWorldbuilderScenarios_CheckedChanged);
			// 
			// cbGenSinglePlayerOnly
			// 
			this.cbGenSinglePlayerOnly.AutoSize = true;
			this.cbGenSinglePlayerOnly.Location = new System.Drawing.Point(6, 269);
			this.cbGenSinglePlayerOnly.Name = "cbGenSinglePlayerOnly";
			this.cbGenSinglePlayerOnly.Size = new System.Drawing.Size(117, 17);
			this.cbGenSinglePlayerOnly.TabIndex = 8;
			this.cbGenSinglePlayerOnly.Text = "Single Player Only?";
			this.cbGenSinglePlayerOnly.UseVisualStyleBackColor = true;
			this.cbGenSinglePlayerOnly.CheckedChanged += new System.EventHandler(this.cbGenSinglePlayerOnly_CheckedChanged);
			// 
			// txtGenDescription
			// 
			this.txtGenDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGenDescription.Location = new System.Drawing.Point(6, 100);
			this.txtGenDescription.Multiline = true;
			this.txtGenDescription.Name = "txtGenDescription";
			this.txtGenDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGenDescription.Size = new System.Drawing.Size(735, 124);
			this.txtGenDescription.TabIndex = 7;
			this.txtGenDescription.TextChanged += new System.EventHandler(this.txtGenDescription_TextChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(3, 84);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(63, 13);
			this.label17.TabIndex = 6;
			this.label17.Text = "Description:";
			// 
			// txtGenName
			// 
			this.txtGenName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGenName.Location = new System.Drawing.Point(241, 22);
			this.txtGenName.Name = "txtGenName";
			this.txtGenName.Size = new System.Drawing.Size(500, 20);
			this.txtGenName.TabIndex = 5;
			this.txtGenName.TextChanged += new System.EventHandler(this.txtGenName_TextChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(238, 6);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(38, 13);
			this.label16.TabIndex = 4;
			this.label16.Text = "Name:";
			// 
			// txtGenDescriptionKey
			// 
			this.txtGenDescriptionKey.Location = new System.Drawing.Point(6, 61);
			this.txtGenDescriptionKey.Name = "txtGenDescriptionKey";
			this.txtGenDescriptionKey.Size = new System.Drawing.Size(229, 20);
			this.txtGenDescriptionKey.TabIndex = 3;
			this.txtGenDescriptionKey.TextChanged += new System.EventHandler(this.txtGenDescriptionKey_TextChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(3, 45);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(84, 13);
			this.label15.TabIndex = 2;
			this.label15.Text = "Description Key:";
			// 
			// txtGenNameKey
			// 
			this.txtGenNameKey.Location = new System.Drawing.Point(6, 22);
			this.txtGenNameKey.Name = "txtGenNameKey";
			this.txtGenNameKey.Size = new System.Drawing.Size(229, 20);
			this.txtGenNameKey.TabIndex = 1;
			this.txtGenNameKey.TextChanged += new System.EventHandler(this.txtGenNameKey_TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 6);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(59, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Name Key:";
			// 
			// tpCivilizations
			// 
			this.tpCivilizations.Controls.Add(this.tabControl2);
			this.tpCivilizations.Controls.Add(this.btnCivAdd);
			this.tpCivilizations.Controls.Add(this.btnCivDelete);
			this.tpCivilizations.Controls.Add(this.lbCivilizations);
			this.tpCivilizations.Location = new System.Drawing.Point(4, 22);
			this.tpCivilizations.Name = "tpCivilizations";
			this.tpCivilizations.Padding = new System.Windows.Forms.Padding(3);
			this.tpCivilizations.Size = new System.Drawing.Size(744, 426);
			this.tpCivilizations.TabIndex = 0;
			this.tpCivilizations.Text = "Civilizations";
			this.tpCivilizations.UseVisualStyleBackColor = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl2.Controls.Add(this.tpCivData);
			this.tabControl2.Controls.Add(this.tpCivArt);
			this.tabControl2.Controls.Add(this.tpCivCities);
			this.tabControl2.Controls.Add(this.tpCivBuildings);
			this.tabControl2.Controls.Add(this.tpCivUnits);
			this.tabControl2.Controls.Add(this.tpCivTechnologies);
			this.tabControl2.Controls.Add(this.tpCivCivics);
			this.tabControl2.Controls.Add(this.tpCivLeaders);
			this.tabControl2.Controls.Add(this.tpCivSound);
			this.tabControl2.Location = new System.Drawing.Point(205, 6);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(533, 414);
			this.tabControl2.TabIndex = 5;
			// 
			// tpCivData
			// 
			this.tpCivData.Controls.Add(this.cbCivAIPlayable);
			this.tpCivData.Controls.Add(this.cbCivPlayable);
			this.tpCivData.Controls.Add(this.txtCivCivilopediaKey);
			this.tpCivData.Controls.Add(this.label8);
			this.tpCivData.Controls.Add(this.txtCivCivilopedia);
			this.tpCivData.Controls.Add(this.label9);
			this.tpCivData.Controls.Add(this.txtCivAdjectiveKey);
			this.tpCivData.Controls.Add(this.label6);
			this.tpCivData.Controls.Add(this.txtCivAdjective);
			this.tpCivData.Controls.Add(this.label7);
			this.tpCivData.Controls.Add(this.txtCivShortDescriptionKey);
			this.tpCivData.Controls.Add(this.label4);
			this.tpCivData.Controls.Add(this.txtCivShortDescription);
			this.tpCivData.Controls.Add(this.label5);
			this.tpCivData.Controls.Add(this.txtCivDescriptionKey);
			this.tpCivData.Controls.Add(this.label3);
			this.tpCivData.Controls.Add(this.txtCivDescription);
			this.tpCivData.Controls.Add(this.label2);
			this.tpCivData.Location = new System.Drawing.Point(4, 22);
			this.tpCivData.Name = "tpCivData";
			this.tpCivData.Padding = new System.Windows.Forms.Padding(3);
			this.tpCivData.Size = new System.Drawing.Size(525, 388);
			this.tpCivData.TabIndex = 0;
			this.tpCivData.Text = "Civ Data";
			this.tpCivData.UseVisualStyleBackColor = true;
			// 
			// cbCivAIPlayable
			// 
			this.cbCivAIPlayable.AutoSize = true;
			this.cbCivAIPlayable.Location = new System.Drawing.Point(88, 280);
			this.cbCivAIPlayable.Name = "cbCivAIPlayable";
			this.cbCivAIPlayable.Size = new System.Drawing.Size(85, 17);
			this.cbCivAIPlayable.TabIndex = 61;
			this.cbCivAIPlayable.Text = "AI Playable?";
			this.cbCivAIPlayable.UseVisualStyleBackColor = true;
			this.cbCivAIPlayable.CheckedChanged += new System.EventHandler(this.cbCivAIPlayable_CheckedChanged);
			// 
			// cbCivPlayable
			// 
			this.cbCivPlayable.AutoSize = true;
			this.cbCivPlayable.Location = new System.Drawing.Point(9, 280);
			this.cbCivPlayable.Name = "cbCivPlayable";
			this.cbCivPlayable.Size = new System.Drawing.Size(72, 17);
			this.cbCivPlayable.TabIndex = 60;
			this.cbCivPlayable.Text = "Playable?";
			this.cbCivPlayable.UseVisualStyleBackColor = true;
			this.cbCivPlayable.CheckedChanged += new System.EventHandler(this.cbCivPlayable_CheckedChanged);
			// 
			// txtCivCivilopediaKey
			// 
			this.txtCivCivilopediaKey.Location = new System.Drawing.Point(9, 136);
			this.txtCivCivilopediaKey.Name = "txtCivCivilopediaKey";
			this.txtCivCivilopediaKey.Size = new System.Drawing.Size(263, 20);
			this.txtCivCivilopediaKey.TabIndex = 45;
			this.txtCivCivilopediaKey.TextChanged += new System.EventHandler(this.txtCivCivilopediaKey_TextChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 120);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(82, 13);
			this.label8.TabIndex = 44;
			this.label8.Text = "Civilopedia Key:";
			// 
			// txtCivCivilopedia
			// 
			this.txtCivCivilopedia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCivCivilopedia.Location = new System.Drawing.Point(9, 175);
			this.txtCivCivilopedia.Multiline = true;
			this.txtCivCivilopedia.Name = "txtCivCivilopedia";
			this.txtCivCivilopedia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCivCivilopedia.Size = new System.Drawing.Size(510, 99);
			this.txtCivCivilopedia.TabIndex = 43;
			this.txtCivCivilopedia.TextChanged += new System.EventHandler(this.txtCivCivilopedia_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 159);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 13);
			this.label9.TabIndex = 42;
			this.label9.Text = "Civilopedia:";
			// 
			// txtCivAdjectiveKey
			// 
			this.txtCivAdjectiveKey.Location = new System.Drawing.Point(9, 97);
			this.txtCivAdjectiveKey.Name = "txtCivAdjectiveKey";
			this.txtCivAdjectiveKey.Size = new System.Drawing.Size(263, 20);
			this.txtCivAdjectiveKey.TabIndex = 41;
			this.txtCivAdjectiveKey.TextChanged += new System.EventHandler(this.txtCivAdjectiveKey_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 81);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 13);
			this.label6.TabIndex = 40;
			this.label6.Text = "Adjective Key:";
			// 
			// txtCivAdjective
			// 
			this.txtCivAdjective.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCivAdjective.Location = new System.Drawing.Point(278, 97);
			this.txtCivAdjective.Name = "txtCivAdjective";
			this.txtCivAdjective.Size = new System.Drawing.Size(241, 20);
			this.txtCivAdjective.TabIndex = 39;
			this.txtCivAdjective.TextChanged += new System.EventHandler(this.txtCivAdjective_TextChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(275, 81);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 13);
			this.label7.TabIndex = 38;
			this.label7.Text = "Adjective:";
			// 
			// txtCivShortDescriptionKey
			// 
			this.txtCivShortDescriptionKey.Location = new System.Drawing.Point(9, 58);
			this.txtCivShortDescriptionKey.Name = "txtCivShortDescriptionKey";
			this.txtCivShortDescriptionKey.Size = new System.Drawing.Size(263, 20);
			this.txtCivShortDescriptionKey.TabIndex = 37;
			this.txtCivShortDescriptionKey.TextChanged += new System.EventHandler(this.txtCivShortDescriptionKey_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 13);
			this.label4.TabIndex = 36;
			this.label4.Text = "Short Description Key:";
			// 
			// txtCivShortDescription
			// 
			this.txtCivShortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCivShortDescription.Location = new System.Drawing.Point(278, 58);
			this.txtCivShortDescription.Name = "txtCivShortDescription";
			this.txtCivShortDescription.Size = new System.Drawing.Size(241, 20);
			this.txtCivShortDescription.TabIndex = 35;
			this.txtCivShortDescription.TextChanged += new System.EventHandler(this.txtCivShortDescription_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(275, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(91, 13);
			this.label5.TabIndex = 34;
			this.label5.Text = "Short Description:";
			// 
			// txtCivDescriptionKey
			// 
			this.txtCivDescriptionKey.Location = new System.Drawing.Point(9, 19);
			this.txtCivDescriptionKey.Name = "txtCivDescriptionKey";
			this.txtCivDescriptionKey.Size = new System.Drawing.Size(263, 20);
			this.txtCivDescriptionKey.TabIndex = 33;
			this.txtCivDescriptionKey.TextChanged += new System.EventHandler(this.txtCivDescriptionKey_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 13);
			this.label3.TabIndex = 32;
			this.label3.Text = "Description Key:";
			// 
			// txtCivDescription
			// 
			this.txtCivDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCivDescription.Location = new System.Drawing.Point(278, 19);
			this.txtCivDescription.Name = "txtCivDescription";
			this.txtCivDescription.Size = new System.Drawing.Size(241, 20);
			this.txtCivDescription.TabIndex = 31;
			this.txtCivDescription.TextChanged += new System.EventHandler(this.txtCivDescription_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(275, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 13);
			this.label2.TabIndex = 30;
			this.label2.Text = "Description:";
			// 
			// tpCivArt
			// 
			this.tpCivArt.Controls.Add(this.cbCivArtDefineWhiteFlag);
			this.tpCivArt.Controls.Add(this.txtCivArtDefinePath);
			this.tpCivArt.Controls.Add(this.label23);
			this.tpCivArt.Controls.Add(this.txtCivArtDefineButton);
			this.tpCivArt.Controls.Add(this.label24);
			this.tpCivArt.Controls.Add(this.btnCivNewArtDefineKey);
			this.tpCivArt.Controls.Add(this.cbxCivArtDefineKey);
			this.tpCivArt.Controls.Add(this.label22);
			this.tpCivArt.Controls.Add(this.cbxCivArtStyle);
			this.tpCivArt.Controls.Add(this.label19);
			this.tpCivArt.Controls.Add(this.btnCivNewDefaultPlayerColorKey);
			this.tpCivArt.Controls.Add(this.btnCivNewTextColor);
			this.tpCivArt.Controls.Add(this.btnCivNewSecondaryColor);
			this.tpCivArt.Controls.Add(this.btnCivNewPrimaryColor);
			this.tpCivArt.Controls.Add(this.cbxCivTextColor);
			this.tpCivArt.Controls.Add(this.cbxCivSecondaryColor);
			this.tpCivArt.Controls.Add(this.cbxCivPrimaryColor);
			this.tpCivArt.Controls.Add(this.cbxCivDefaultPlayerColorKey);
			this.tpCivArt.Controls.Add(this.btnCivEditTextColor);
			this.tpCivArt.Controls.Add(this.btnCivEditSecondaryColor);
			this.tpCivArt.Controls.Add(this.btnCivEditPrimaryColor);
			this.tpCivArt.Controls.Add(this.lblCivPrimaryColor);
			this.tpCivArt.Controls.Add(this.lblCivSecondaryColor);
			this.tpCivArt.Controls.Add(this.lblCivTextColor);
			this.tpCivArt.Controls.Add(this.label13);
			this.tpCivArt.Controls.Add(this.label11);
			this.tpCivArt.Controls.Add(this.label12);
			this.tpCivArt.Controls.Add(this.label10);
			this.tpCivArt.Location = new System.Drawing.Point(4, 22);
			this.tpCivArt.Name = "tpCivArt";
			this.tpCivArt.Padding = new System.Windows.Forms.Padding(3);
			this.tpCivArt.Size = new System.Drawing.Size(525, 388);
			this.tpCivArt.TabIndex = 2;
			this.tpCivArt.Text = "Color and Art";
			this.tpCivArt.UseVisualStyleBackColor = true;
			// 
			// cbCivArtDefineWhiteFlag
			// 
			this.cbCivArtDefineWhiteFlag.AutoSize = true;
			this.cbCivArtDefineWhiteFlag.Location = new System.Drawing.Point(9, 325);
			this.cbCivArtDefineWhiteFlag.Name = "cbCivArtDefineWhiteFlag";
			this.cbCivArtDefineWhiteFlag.Size = new System.Drawing.Size(83, 17);
			this.cbCivArtDefineWhiteFlag.TabIndex = 91;
			this.cbCivArtDefineWhiteFlag.Text = "White Flag?";
			this.cbCivArtDefineWhiteFlag.UseVisualStyleBackColor = true;
			this.cbCivArtDefineWhiteFlag.CheckedChanged += new System.EventHandler(this.cbCivArtDefineWhiteFlag_CheckedChanged);
			// 
			// txtCivArtDefinePath
			// 
			this.txtCivArtDefinePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCivArtDefinePath.Location = new System.Drawing.Point(9, 298);
			this.txtCivArtDefinePath.Name = "txtCivArtDefinePath";
			this.txtCivArtDefinePath.Size = new System.Drawing.Size(510, 20);
			this.txtCivArtDefinePath.TabIndex = 90;
			this.txtCivArtDefinePath.TextChanged += new System.EventHandler(this.txtCivArtDefinePath_TextChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(6, 282);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(32, 13);
			this.label23.TabIndex = 89;
			this.label23.Text = "Path:";
			// 
			// txtCivArtDefineButton
			// 
			this.txtCivArtDefineButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCivArtDefineButton.Location = new System.Drawing.Point(9, 259);
			this.txtCivArtDefineButton.Name = "txtCivArtDefineButton";
			this.txtCivArtDefineButton.Size = new System.Drawing.Size(510, 20);
			this.txtCivArtDefineButton.TabIndex = 88;
			this.txtCivArtDefineButton.TextChanged += new System.EventHandler(this.txtCivArtDefineButton_TextChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(6, 243);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(41, 13);
			this.label24.TabIndex = 87;
			this.label24.Text = "Button:";
			// 
			// btnCivNewArtDefineKey
			// 
			this.btnCivNewArtDefineKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivNewArtDefineKey.Location = new System.Drawing.Point(482, 203);
			this.btnCivNewArtDefineKey.Name = "btnCivNewArtDefineKey";
			this.btnCivNewArtDefineKey.Size = new System.Drawing.Size(37, 37);
			this.btnCivNewArtDefineKey.TabIndex = 86;
			this.btnCivNewArtDefineKey.Text = "New";
			this.btnCivNewArtDefineKey.UseVisualStyleBackColor = true;
			this.btnCivNewArtDefineKey.Click += new System.EventHandler(this.btnCivNewArtDefineKey_Click);
			// 
			// cbxCivArtDefineKey
			// 
			this.cbxCivArtDefineKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivArtDefineKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCivArtDefineKey.FormattingEnabled = true;
			this.cbxCivArtDefineKey.Location = new System.Drawing.Point(9, 219);
			this.cbxCivArtDefineKey.Name = "cbxCivArtDefineKey";
			this.cbxCivArtDefineKey.Size = new System.Drawing.Size(467, 21);
			this.cbxCivArtDefineKey.Sorted = true;
			this.cbxCivArtDefineKey.TabIndex = 85;
			this.cbxCivArtDefineKey.SelectedIndexChanged += new System.EventHandler(this.cbxCivArtDefineKey_SelectedIndexChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 203);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(78, 13);
			this.label22.TabIndex = 84;
			this.label22.Text = "Art Define Key:";
			// 
			// cbxCivArtStyle
			// 
			this.cbxCivArtStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivArtStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCivArtStyle.FormattingEnabled = true;
			this.cbxCivArtStyle.Location = new System.Drawing.Point(9, 179);
			this.cbxCivArtStyle.Name = "cbxCivArtStyle";
			this.cbxCivArtStyle.Size = new System.Drawing.Size(510, 21);
			this.cbxCivArtStyle.Sorted = true;
			this.cbxCivArtStyle.TabIndex = 83;
			this.cbxCivArtStyle.SelectedIndexChanged += new System.EventHandler(this.cbxCivArtStyle_SelectedIndexChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 163);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(49, 13);
			this.label19.TabIndex = 82;
			this.label19.Text = "Art Style:";
			// 
			// btnCivNewDefaultPlayerColorKey
			// 
			this.btnCivNewDefaultPlayerColorKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivNewDefaultPlayerColorKey.Location = new System.Drawing.Point(482, 3);
			this.btnCivNewDefaultPlayerColorKey.Name = "btnCivNewDefaultPlayerColorKey";
			this.btnCivNewDefaultPlayerColorKey.Size = new System.Drawing.Size(37, 37);
			this.btnCivNewDefaultPlayerColorKey.TabIndex = 81;
			this.btnCivNewDefaultPlayerColorKey.Text = "New";
			this.btnCivNewDefaultPlayerColorKey.UseVisualStyleBackColor = true;
			this.btnCivNewDefaultPlayerColorKey.Click += new System.EventHandler(this.btnCivNewDefaultPlayerColorKey_Click);
			// 
			// btnCivNewTextColor
			// 
			this.btnCivNewTextColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivNewTextColor.Location = new System.Drawing.Point(482, 123);
			this.btnCivNewTextColor.Name = "btnCivNewTextColor";
			this.btnCivNewTextColor.Size = new System.Drawing.Size(37, 36);
			this.btnCivNewTextColor.TabIndex = 80;
			this.btnCivNewTextColor.Text = "New";
			this.btnCivNewTextColor.UseVisualStyleBackColor = true;
			this.btnCivNewTextColor.Click += new System.EventHandler(this.btnCivNewTextColor_Click);
			// 
			// btnCivNewSecondaryColor
			// 
			this.btnCivNewSecondaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivNewSecondaryColor.Location = new System.Drawing.Point(482, 83);
			this.btnCivNewSecondaryColor.Name = "btnCivNewSecondaryColor";
			this.btnCivNewSecondaryColor.Size = new System.Drawing.Size(37, 36);
			this.btnCivNewSecondaryColor.TabIndex = 79;
			this.btnCivNewSecondaryColor.Text = "New";
			this.btnCivNewSecondaryColor.UseVisualStyleBackColor = true;
			this.btnCivNewSecondaryColor.Click += new System.EventHandler(this.btnCivNewSecondaryColor_Click);
			// 
			// btnCivNewPrimaryColor
			// 
			this.btnCivNewPrimaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivNewPrimaryColor.Location = new System.Drawing.Point(482, 43);
			this.btnCivNewPrimaryColor.Name = "btnCivNewPrimaryColor";
			this.btnCivNewPrimaryColor.Size = new System.Drawing.Size(37, 37);
			this.btnCivNewPrimaryColor.TabIndex = 78;
			this.btnCivNewPrimaryColor.Text = "New";
			this.btnCivNewPrimaryColor.UseVisualStyleBackColor = true;
			this.btnCivNewPrimaryColor.Click += new System.EventHandler(this.btnCivNewPrimaryColor_Click);
			// 
			// cbxCivTextColor
			// 
			this.cbxCivTextColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCivTextColor.FormattingEnabled = true;
			this.cbxCivTextColor.Location = new System.Drawing.Point(9, 139);
			this.cbxCivTextColor.Name = "cbxCivTextColor";
			this.cbxCivTextColor.Size = new System.Drawing.Size(424, 21);
			this.cbxCivTextColor.Sorted = true;
			this.cbxCivTextColor.TabIndex = 77;
			this.cbxCivTextColor.SelectedIndexChanged += new System.EventHandler(this.cbxCivTextColor_SelectedIndexChanged);
			// 
			// cbxCivSecondaryColor
			// 
			this.cbxCivSecondaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivSecondaryColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCivSecondaryColor.FormattingEnabled = true;
			this.cbxCivSecondaryColor.Location = new System.Drawing.Point(9, 99);
			this.cbxCivSecondaryColor.Name = "cbxCivSecondaryColor";
			this.cbxCivSecondaryColor.Size = new System.Drawing.Size(424, 21);
			this.cbxCivSecondaryColor.Sorted = true;
			this.cbxCivSecondaryColor.TabIndex = 76;
			this.cbxCivSecondaryColor.SelectedIndexChanged += new System.EventHandler(this.cbxCivSecondaryColor_SelectedIndexChanged);
			// 
			// cbxCivPrimaryColor
			// 
			this.cbxCivPrimaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivPrimaryColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCivPrimaryColor.FormattingEnabled = true;
			this.cbxCivPrimaryColor.Location = new System.Drawing.Point(9, 59);
			this.cbxCivPrimaryColor.Name = "cbxCivPrimaryColor";
			this.cbxCivPrimaryColor.Size = new System.Drawing.Size(424, 21);
			this.cbxCivPrimaryColor.Sorted = true;
			this.cbxCivPrimaryColor.TabIndex = 75;
			this.cbxCivPrimaryColor.SelectedIndexChanged += new System.EventHandler(this.cbxCivPrimaryColor_SelectedIndexChanged);
			// 
			// cbxCivDefaultPlayerColorKey
			// 
			this.cbxCivDefaultPlayerColorKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivDefaultPlayerColorKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCivDefaultPlayerColorKey.FormattingEnabled = true;
			this.cbxCivDefaultPlayerColorKey.Location = new System.Drawing.Point(9, 19);
			this.cbxCivDefaultPlayerColorKey.Name = "cbxCivDefaultPlayerColorKey";
			this.cbxCivDefaultPlayerColorKey.Size = new System.Drawing.Size(467, 21);
			this.cbxCivDefaultPlayerColorKey.Sorted = true;
			this.cbxCivDefaultPlayerColorKey.TabIndex = 74;
			this.cbxCivDefaultPlayerColorKey.SelectedIndexChanged += new System.EventHandler(this.cbxCivDefaultPlayerColorKey_SelectedIndexChanged);
			// 
			// btnCivEditTextColor
			// 
			this.btnCivEditTextColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivEditTextColor.Location = new System.Drawing.Point(439, 123);
			this.btnCivEditTextColor.Name = "btnCivEditTextColor";
			this.btnCivEditTextColor.Size = new System.Drawing.Size(37, 36);
			this.btnCivEditTextColor.TabIndex = 73;
			this.btnCivEditTextColor.Text = "Edit";
			this.btnCivEditTextColor.UseVisualStyleBackColor = true;
			this.btnCivEditTextColor.Click += new System.EventHandler(this.btnCivEditTextColor_Click);
			// 
			// btnCivEditSecondaryColor
			// 
			this.btnCivEditSecondaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivEditSecondaryColor.Location = new System.Drawing.Point(439, 83);
			this.btnCivEditSecondaryColor.Name = "btnCivEditSecondaryColor";
			this.btnCivEditSecondaryColor.Size = new System.Drawing.Size(37, 36);
			this.btnCivEditSecondaryColor.TabIndex = 72;
			this.btnCivEditSecondaryColor.Text = "Edit";
			this.btnCivEditSecondaryColor.UseVisualStyleBackColor = true;
			this.btnCivEditSecondaryColor.Click += new System.EventHandler(this.btnCivEditSecondaryColor_Click);
			// 
			// btnCivEditPrimaryColor
			// 
			this.btnCivEditPrimaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCivEditPrimaryColor.Location = new System.Drawing.Point(439, 43);
			this.btnCivEditPrimaryColor.Name = "btnCivEditPrimaryColor";
			this.btnCivEditPrimaryColor.Size = new System.Drawing.Size(37, 37);
			this.btnCivEditPrimaryColor.TabIndex = 71;
			this.btnCivEditPrimaryColor.Text = "Edit";
			this.btnCivEditPrimaryColor.UseVisualStyleBackColor = true;
			this.btnCivEditPrimaryColor.Click += new System.EventHandler(this.btnCivEditPrimaryColor_Click);
			// 
			// lblCivPrimaryColor
			// 
			this.lblCivPrimaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCivPrimaryColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCivPrimaryColor.Location = new System.Drawing.Point(83, 43);
			this.lblCivPrimaryColor.Name = "lblCivPrimaryColor";
			this.lblCivPrimaryColor.Size = new System.Drawing.Size(350, 13);
			this.lblCivPrimaryColor.TabIndex = 70;
			// 
			// lblCivSecondaryColor
			// 
			this.lblCivSecondaryColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCivSecondaryColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCivSecondaryColor.Location = new System.Drawing.Point(100, 83);
			this.lblCivSecondaryColor.Name = "lblCivSecondaryColor";
			this.lblCivSecondaryColor.Size = new System.Drawing.Size(333, 13);
			this.lblCivSecondaryColor.TabIndex = 69;
			// 
			// lblCivTextColor
			// 
			this.lblCivTextColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCivTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCivTextColor.Location = new System.Drawing.Point(70, 123);
			this.lblCivTextColor.Name = "lblCivTextColor";
			this.lblCivTextColor.Size = new System.Drawing.Size(363, 13);
			this.lblCivTextColor.TabIndex = 68;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 43);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(71, 13);
			this.label13.TabIndex = 66;
			this.label13.Text = "Primary Color:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 83);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 13);
			this.label11.TabIndex = 64;
			this.label11.Text = "Secondary Color:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 123);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 13);
			this.label12.TabIndex = 62;
			this.label12.Text = "Text Color:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(124, 13);
			this.label10.TabIndex = 60;
			this.label10.Text = "Default Player Color Key:";
			// 
			// tpCivCities
			// 
			this.tpCivCities.Controls.Add(this.btnCivCityAdd);
			this.tpCivCities.Controls.Add(this.btnCivCityDelete);
			this.tpCivCities.Controls.Add(this.lbCivCities);
			this.tpCivCities.Controls.Add(this.txtCivCity);
			this.tpCivCities.Controls.Add(this.label20);
			this.tpCivCities.Location = new System.Drawing.Point(4, 22);
			this.tpCivCities.Name = "tpCivCities";
			this.tpCivCities.Padding = new System.Windows.Forms.Padding(3);
			this.tpCivCities.Size = new System.Drawing.Size(525, 388);
			this.tpCivCities.TabIndex = 1;
			this.tpCivCities.Text = "Cities";
			this.tpCivCities.UseVisualStyleBackColor = true;
			// 
			// btnCivCityAdd
			// 
			this.btnCivCityAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCivCityAdd.Location = new System.Drawing.Point(7, 359);
			this.btnCivCityAdd.Name = "btnCivCityAdd";
			this.btnCivCityAdd.Size = new System.Drawing.Size(75, 23);
			this.btnCivCityAdd.TabIndex = 40;
			this.btnCivCityAdd.Text = "Add";
			this.btnCivCityAdd.UseVisualStyleBackColor = true;
			this.btnCivCityAdd.Click += new System.EventHandler(this.btnCivCityAdd_Click);
			// 
			// btnCivCityDelete
			// 
			this.btnCivCityDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCivCityDelete.Location = new System.Drawing.Point(88, 359);
			this.btnCivCityDelete.Name = "btnCivCityDelete";
			this.btnCivCityDelete.Size = new System.Drawing.Size(75, 23);
			this.btnCivCityDelete.TabIndex = 39;
			this.btnCivCityDelete.Text = "Delete";
			this.btnCivCityDelete.UseVisualStyleBackColor = true;
			// 
			// lbCivCities
			// 
			this.lbCivCities.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbCivCities.FormattingEnabled = true;
			this.lbCivCities.IntegralHeight = false;
			this.lbCivCities.Location = new System.Drawing.Point(7, 7);
			this.lbCivCities.Name = "lbCivCities";
			this.lbCivCities.Size = new System.Drawing.Size(263, 346);
			this.lbCivCities.TabIndex = 38;
			this.lbCivCities.SelectedIndexChanged += new System.EventHandler(this.lbCivCities_SelectedIndexChanged);
			// 
			// txtCivCity
			// 
			this.txtCivCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCivCity.Location = new System.Drawing.Point(279, 23);
			this.txtCivCity.Name = "txtCivCity";
			this.txtCivCity.Size = new System.Drawing.Size(241, 20);
			this.txtCivCity.TabIndex = 35;
			this.txtCivCity.TextChanged += new System.EventHandler(this.txtCivCity_TextChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(276, 7);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(27, 13);
			this.label20.TabIndex = 34;
			this.label20.Text = "City:";
			// 
			// tpCivBuildings
			// 
			this.tpCivBuildings.Controls.Add(this.cbCivFreeBuilding);
			this.tpCivBuildings.Controls.Add(this.label26);
			this.tpCivBuildings.Controls.Add(this.lbCivFreeBuildings);
			this.tpCivBuildings.Controls.Add(this.btnCivRemoveFromFreeBuildings);
			this.tpCivBuildings.Controls.Add(this.btnCivAddToFreeBuildings);
			this.tpCivBuildings.Controls.Add(this.label25);
			this.tpCivBuildings.Controls.Add(this.lbCivBuildings);
			this.tpCivBuildings.Location = new System.Drawing.Point(4, 22);
			this.tpCivBuildings.Name = "tpCivBuildings";
			this.tpCivBuildings.Size = new System.Drawing.Size(525, 388);
			this.tpCivBuildings.TabIndex = 3;
			this.tpCivBuildings.Text = "Buildings";
			this.tpCivBuildings.UseVisualStyleBackColor = true;
			// 
			// cbCivFreeBuilding
			// 
			this.cbCivFreeBuilding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbCivFreeBuilding.AutoSize = true;
			this.cbCivFreeBuilding.Location = new System.Drawing.Point(267, 368);
			this.cbCivFreeBuilding.Name = "cbCivFreeBuilding";
			this.cbCivFreeBuilding.Size = new System.Drawing.Size(91, 17);
			this.cbCivFreeBuilding.TabIndex = 6;
			this.cbCivFreeBuilding.Text = "Built for Free?";
			this.cbCivFreeBuilding.UseVisualStyleBackColor = true;
			this.cbCivFreeBuilding.CheckedChanged += new System.EventHandler(this.cbCivFreeBuilding_CheckedChanged);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(264, 3);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(76, 13);
			this.label26.TabIndex = 5;
			this.label26.Text = "Free Buildings:";
			// 
			// lbCivFreeBuildings
			// 
			this.lbCivFreeBuildings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCivFreeBuildings.FormattingEnabled = true;
			this.lbCivFreeBuildings.IntegralHeight = false;
			this.lbCivFreeBuildings.Location = new System.Drawing.Point(267, 19);
			this.lbCivFreeBuildings.Name = "lbCivFreeBuildings";
			this.lbCivFreeBuildings.Size = new System.Drawing.Size(255, 343);
			this.lbCivFreeBuildings.Sorted = true;
			this.lbCivFreeBuildings.TabIndex = 4;
			this.lbCivFreeBuildings.SelectedIndexChanged += new System.EventHandler(this.lbCivFreeBuildings_SelectedIndexChanged);
			// 
			// btnCivRemoveFromFreeBuildings
			// 
			this.btnCivRemoveFromFreeBuildings.Location = new System.Drawing.Point(234, 184);
			this.btnCivRemoveFromFreeBuildings.Name = "btnCivRemoveFromFreeBuildings";
			this.btnCivRemoveFromFreeBuildings.Size = new System.Drawing.Size(27, 23);
			this.btnCivRemoveFromFreeBuildings.TabIndex = 3;
			this.btnCivRemoveFromFreeBuildings.Text = "<";
			this.btnCivRemoveFromFreeBuildings.UseVisualStyleBackColor = true;
			this.btnCivRemoveFromFreeBuildings.Click += new System.EventHandler(this.btnCivRemoveFromFreeBuildings_Click);
			// 
			// btnCivAddToFreeBuildings
			// 
			this.btnCivAddToFreeBuildings.Location = new System.Drawing.Point(234, 155);
			this.btnCivAddToFreeBuildings.Name = "btnCivAddToFreeBuildings";
			this.btnCivAddToFreeBuildings.Size = new System.Drawing.Size(27, 23);
			this.btnCivAddToFreeBuildings.TabIndex = 2;
			this.btnCivAddToFreeBuildings.Text = ">";
			this.btnCivAddToFreeBuildings.UseVisualStyleBackColor = true;
			this.btnCivAddToFreeBuildings.Click += new System.EventHandler(this.btnCivAddToFreeBuildings_Click);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(6, 3);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(98, 13);
			this.label25.TabIndex = 1;
			this.label25.Text = "Available Buildings:";
			// 
			// lbCivBuildings
			// 
			this.lbCivBuildings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbCivBuildings.FormattingEnabled = true;
			this.lbCivBuildings.IntegralHeight = false;
			this.lbCivBuildings.Location = new System.Drawing.Point(9, 19);
			this.lbCivBuildings.Name = "lbCivBuildings";
			this.lbCivBuildings.Size = new System.Drawing.Size(219, 366);
			this.lbCivBuildings.Sorted = true;
			this.lbCivBuildings.TabIndex = 0;
			// 
			// tpCivUnits
			// 
			this.tpCivUnits.Controls.Add(this.label31);
			this.tpCivUnits.Controls.Add(this.nudCivHowManyFreeUnits);
			this.tpCivUnits.Controls.Add(this.lbCivFreeUnits);
			this.tpCivUnits.Controls.Add(this.label30);
			this.tpCivUnits.Controls.Add(this.cbxCivSpecialUnit);
			this.tpCivUnits.Controls.Add(this.label29);
			this.tpCivUnits.Controls.Add(this.lbCivUniqueUnits);
			this.tpCivUnits.Controls.Add(this.label28);
			this.tpCivUnits.Controls.Add(this.btnCivRemoveFromFreeUnits);
			this.tpCivUnits.Controls.Add(this.btnCivAddToFreeUnits);
			this.tpCivUnits.Controls.Add(this.btnCivRemoveFromUniqueUnits);
			this.tpCivUnits.Controls.Add(this.btnCivAddToUniqueUnits);
			this.tpCivUnits.Controls.Add(this.label27);
			this.tpCivUnits.Controls.Add(this.lbCivUnits);
			this.tpCivUnits.Location = new System.Drawing.Point(4, 22);
			this.tpCivUnits.Name = "tpCivUnits";
			this.tpCivUnits.Size = new System.Drawing.Size(525, 388);
			this.tpCivUnits.TabIndex = 4;
			this.tpCivUnits.Text = "Units";
			this.tpCivUnits.UseVisualStyleBackColor = true;
			// 
			// label31
			// 
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(264, 367);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(112, 13);
			this.label31.TabIndex = 15;
			this.label31.Text = "How Many Free Units:";
			// 
			// nudCivHowManyFreeUnits
			// 
			this.nudCivHowManyFreeUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.nudCivHowManyFreeUnits.Location = new System.Drawing.Point(382, 365);
			this.nudCivHowManyFreeUnits.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudCivHowManyFreeUnits.Name = "nudCivHowManyFreeUnits";
			this.nudCivHowManyFreeUnits.Size = new System.Drawing.Size(42, 20);
			this.nudCivHowManyFreeUnits.TabIndex = 14;
			this.nudCivHowManyFreeUnits.ValueChanged += new System.EventHandler(this.nudCivHowManyFreeUnits_ValueChanged);
			// 
			// lbCivFreeUnits
			// 
			this.lbCivFreeUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCivFreeUnits.FormattingEnabled = true;
			this.lbCivFreeUnits.IntegralHeight = false;
			this.lbCivFreeUnits.Location = new System.Drawing.Point(267, 223);
			this.lbCivFreeUnits.Name = "lbCivFreeUnits";
			this.lbCivFreeUnits.Size = new System.Drawing.Size(255, 136);
			this.lbCivFreeUnits.Sorted = true;
			this.lbCivFreeUnits.TabIndex = 13;
			this.lbCivFreeUnits.SelectedIndexChanged += new System.EventHandler(this.lbCivFreeUnits_SelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(264, 207);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(58, 13);
			this.label30.TabIndex = 12;
			this.label30.Text = "Free Units:";
			// 
			// cbxCivSpecialUnit
			// 
			this.cbxCivSpecialUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivSpecialUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCivSpecialUnit.FormattingEnabled = true;
			this.cbxCivSpecialUnit.Location = new System.Drawing.Point(267, 156);
			this.cbxCivSpecialUnit.Name = "cbxCivSpecialUnit";
			this.cbxCivSpecialUnit.Size = new System.Drawing.Size(255, 21);
			this.cbxCivSpecialUnit.TabIndex = 11;
			this.cbxCivSpecialUnit.SelectedIndexChanged += new System.EventHandler(this.cbxCivSpecialUnit_SelectedIndexChanged);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(264, 139);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(67, 13);
			this.label29.TabIndex = 10;
			this.label29.Text = "Special Unit:";
			// 
			// lbCivUniqueUnits
			// 
			this.lbCivUniqueUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCivUniqueUnits.FormattingEnabled = true;
			this.lbCivUniqueUnits.IntegralHeight = false;
			this.lbCivUniqueUnits.Location = new System.Drawing.Point(267, 19);
			this.lbCivUniqueUnits.Name = "lbCivUniqueUnits";
			this.lbCivUniqueUnits.Size = new System.Drawing.Size(255, 117);
			this.lbCivUniqueUnits.Sorted = true;
			this.lbCivUniqueUnits.TabIndex = 9;
			this.lbCivUniqueUnits.SelectedIndexChanged += new System.EventHandler(this.lbCivUniqueUnits_SelectedIndexChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(264, 3);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(71, 13);
			this.label28.TabIndex = 8;
			this.label28.Text = "Unique Units:";
			// 
			// btnCivRemoveFromFreeUnits
			// 
			this.btnCivRemoveFromFreeUnits.Location = new System.Drawing.Point(234, 284);
			this.btnCivRemoveFromFreeUnits.Name = "btnCivRemoveFromFreeUnits";
			this.btnCivRemoveFromFreeUnits.Size = new System.Drawing.Size(27, 23);
			this.btnCivRemoveFromFreeUnits.TabIndex = 7;
			this.btnCivRemoveFromFreeUnits.Text = "<";
			this.btnCivRemoveFromFreeUnits.UseVisualStyleBackColor = true;
			this.btnCivRemoveFromFreeUnits.Click += new System.EventHandler(this.btnCivRemoveFromFreeUnits_Click);
			// 
			// btnCivAddToFreeUnits
			// 
			this.btnCivAddToFreeUnits.Location = new System.Drawing.Point(234, 255);
			this.btnCivAddToFreeUnits.Name = "btnCivAddToFreeUnits";
			this.btnCivAddToFreeUnits.Size = new System.Drawing.Size(27, 23);
			this.btnCivAddToFreeUnits.TabIndex = 6;
			this.btnCivAddToFreeUnits.Text = ">";
			this.btnCivAddToFreeUnits.UseVisualStyleBackColor = true;
			this.btnCivAddToFreeUnits.Click += new System.EventHandler(this.btnCivAddToFreeUnits_Click);
			// 
			// btnCivRemoveFromUniqueUnits
			// 
			this.btnCivRemoveFromUniqueUnits.Location = new System.Drawing.Point(234, 81);
			this.btnCivRemoveFromUniqueUnits.Name = "btnCivRemoveFromUniqueUnits";
			this.btnCivRemoveFromUniqueUnits.Size = new System.Drawing.Size(27, 23);
			this.btnCivRemoveFromUniqueUnits.TabIndex = 5;
			this.btnCivRemoveFromUniqueUnits.Text = "<";
			this.btnCivRemoveFromUniqueUnits.UseVisualStyleBackColor = true;
			this.btnCivRemoveFromUniqueUnits.Click += new System.EventHandler(this.btnCivRemoveFromUniqueUnits_Click);
			// 
			// btnCivAddToUniqueUnits
			// 
			this.btnCivAddToUniqueUnits.Location = new System.Drawing.Point(234, 52);
			this.btnCivAddToUniqueUnits.Name = "btnCivAddToUniqueUnits";
			this.btnCivAddToUniqueUnits.Size = new System.Drawing.Size(27, 23);
			this.btnCivAddToUniqueUnits.TabIndex = 4;
			this.btnCivAddToUniqueUnits.Text = ">";
			this.btnCivAddToUniqueUnits.UseVisualStyleBackColor = true;
			this.btnCivAddToUniqueUnits.Click += new System.EventHandler(this.btnCivAddToUniqueUnits_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(6, 3);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(80, 13);
			this.label27.TabIndex = 3;
			this.label27.Text = "Available Units:";
			// 
			// lbCivUnits
			// 
			this.lbCivUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbCivUnits.FormattingEnabled = true;
			this.lbCivUnits.IntegralHeight = false;
			this.lbCivUnits.Location = new System.Drawing.Point(9, 19);
			this.lbCivUnits.Name = "lbCivUnits";
			this.lbCivUnits.Size = new System.Drawing.Size(219, 366);
			this.lbCivUnits.Sorted = true;
			this.lbCivUnits.TabIndex = 2;
			// 
			// tpCivTechnologies
			// 
			this.tpCivTechnologies.Controls.Add(this.cbCivFreeTechnology);
			this.tpCivTechnologies.Controls.Add(this.lbCivFreeTechnologies);
			this.tpCivTechnologies.Controls.Add(this.label33);
			this.tpCivTechnologies.Controls.Add(this.btnCivRemoveFromFreeTechnologies);
			this.tpCivTechnologies.Controls.Add(this.btnCivAddToFreeTechnologies);
			this.tpCivTechnologies.Controls.Add(this.label36);
			this.tpCivTechnologies.Controls.Add(this.lbCivTechnologies);
			this.tpCivTechnologies.Location = new System.Drawing.Point(4, 22);
			this.tpCivTechnologies.Name = "tpCivTechnologies";
			this.tpCivTechnologies.Size = new System.Drawing.Size(525, 388);
			this.tpCivTechnologies.TabIndex = 5;
			this.tpCivTechnologies.Text = "Technologies";
			this.tpCivTechnologies.UseVisualStyleBackColor = true;
			// 
			// cbCivFreeTechnology
			// 
			this.cbCivFreeTechnology.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbCivFreeTechnology.AutoSize = true;
			this.cbCivFreeTechnology.Location = new System.Drawing.Point(265, 368);
			this.cbCivFreeTechnology.Name = "cbCivFreeTechnology";
			this.cbCivFreeTechnology.Size = new System.Drawing.Size(117, 17);
			this.cbCivFreeTechnology.TabIndex = 28;
			this.cbCivFreeTechnology.Text = "Research for Free?";
			this.cbCivFreeTechnology.UseVisualStyleBackColor = true;
			this.cbCivFreeTechnology.CheckedChanged += new System.EventHandler(this.cbCivFreeTechnology_CheckedChanged);
			// 
			// lbCivFreeTechnologies
			// 
			this.lbCivFreeTechnologies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCivFreeTechnologies.FormattingEnabled = true;
			this.lbCivFreeTechnologies.IntegralHeight = false;
			this.lbCivFreeTechnologies.Location = new System.Drawing.Point(265, 19);
			this.lbCivFreeTechnologies.Name = "lbCivFreeTechnologies";
			this.lbCivFreeTechnologies.Size = new System.Drawing.Size(255, 343);
			this.lbCivFreeTechnologies.Sorted = true;
			this.lbCivFreeTechnologies.TabIndex = 27;
			this.lbCivFreeTechnologies.SelectedIndexChanged += new System.EventHandler(this.lbCivFreeTechnologies_SelectedIndexChanged);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(262, 3);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(98, 13);
			this.label33.TabIndex = 26;
			this.label33.Text = "Free Technologies:";
			// 
			// btnCivRemoveFromFreeTechnologies
			// 
			this.btnCivRemoveFromFreeTechnologies.Location = new System.Drawing.Point(232, 187);
			this.btnCivRemoveFromFreeTechnologies.Name = "btnCivRemoveFromFreeTechnologies";
			this.btnCivRemoveFromFreeTechnologies.Size = new System.Drawing.Size(27, 23);
			this.btnCivRemoveFromFreeTechnologies.TabIndex = 19;
			this.btnCivRemoveFromFreeTechnologies.Text = "<";
			this.btnCivRemoveFromFreeTechnologies.UseVisualStyleBackColor = true;
			this.btnCivRemoveFromFreeTechnologies.Click += new System.EventHandler(this.btnCivRemoveFromFreeTechnologies_Click);
			// 
			// btnCivAddToFreeTechnologies
			// 
			this.btnCivAddToFreeTechnologies.Location = new System.Drawing.Point(232, 158);
			this.btnCivAddToFreeTechnologies.Name = "btnCivAddToFreeTechnologies";
			this.btnCivAddToFreeTechnologies.Size = new System.Drawing.Size(27, 23);
			this.btnCivAddToFreeTechnologies.TabIndex = 18;
			this.btnCivAddToFreeTechnologies.Text = ">";
			this.btnCivAddToFreeTechnologies.UseVisualStyleBackColor = true;
			this.btnCivAddToFreeTechnologies.Click += new System.EventHandler(this.btnCivAddToFreeTechnologies_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(4, 3);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(120, 13);
			this.label36.TabIndex = 17;
			this.label36.Text = "Available Technologies:";
			// 
			// lbCivTechnologies
			// 
			this.lbCivTechnologies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbCivTechnologies.FormattingEnabled = true;
			this.lbCivTechnologies.IntegralHeight = false;
			this.lbCivTechnologies.Location = new System.Drawing.Point(7, 19);
			this.lbCivTechnologies.Name = "lbCivTechnologies";
			this.lbCivTechnologies.Size = new System.Drawing.Size(219, 366);
			this.lbCivTechnologies.Sorted = true;
			this.lbCivTechnologies.TabIndex = 16;
			// 
			// tpCivCivics
			// 
			this.tpCivCivics.Controls.Add(this.cbxCivAnarchyReligiousCivic);
			this.tpCivCivics.Controls.Add(this.label40);
			this.tpCivCivics.Controls.Add(this.cbxCivAnarchyEconomicCivic);
			this.tpCivCivics.Controls.Add(this.label41);
			this.tpCivCivics.Controls.Add(this.cbxCivAnarchyLaborCivic);
			this.tpCivCivics.Controls.Add(this.label42);
			this.tpCivCivics.Controls.Add(this.cbxCivAnarchyLegalCivic);
			this.tpCivCivics.Controls.Add(this.label43);
			this.tpCivCivics.Controls.Add(this.cbxCivAnarchyGovernmentCivic);
			this.tpCivCivics.Controls.Add(this.label44);
			this.tpCivCivics.Controls.Add(this.label45);
			this.tpCivCivics.Controls.Add(this.cbxCivInitialReligiousCivic);
			this.tpCivCivics.Controls.Add(this.label39);
			this.tpCivCivics.Controls.Add(this.cbxCivInitialEconomicCivic);
			this.tpCivCivics.Controls.Add(this.label38);
			this.tpCivCivics.Controls.Add(this.cbxCivInitialLaborCivic);
			this.tpCivCivics.Controls.Add(this.label37);
			this.tpCivCivics.Controls.Add(this.cbxCivInitialLegalCivic);
			this.tpCivCivics.Controls.Add(this.label35);
			this.tpCivCivics.Controls.Add(this.cbxCivInitialGovernmentCivic);
			this.tpCivCivics.Controls.Add(this.label34);
			this.tpCivCivics.Controls.Add(this.label32);
			this.tpCivCivics.Location = new System.Drawing.Point(4, 22);
			this.tpCivCivics.Name = "tpCivCivics";
			this.tpCivCivics.Size = new System.Drawing.Size(525, 388);
			this.tpCivCivics.TabIndex = 6;
			this.tpCivCivics.Text = "Civics";
			this.tpCivCivics.UseVisualStyleBackColor = true;
			// 
			// cbxCivAnarchyReligiousCivic
			// 
			this.cbxCivAnarchyReligiousCivic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivAnarchyReligiousCivic.FormattingEnabled = true;
			this.cbxCivAnarchyReligiousCivic.Location = new System.Drawing.Point(292, 198);
			this.cbxCivAnarchyReligiousCivic.Name = "cbxCivAnarchyReligiousCivic";
			this.cbxCivAnarchyReligiousCivic.Size = new System.Drawing.Size(230, 21);
			this.cbxCivAnarchyReligiousCivic.TabIndex = 21;
			this.cbxCivAnarchyReligiousCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivAnarchyReligiousCivic_SelectedIndexChanged);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(289, 182);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(79, 13);
			this.label40.TabIndex = 20;
			this.label40.Text = "Religious Civic:";
			// 
			// cbxCivAnarchyEconomicCivic
			// 
			this.cbxCivAnarchyEconomicCivic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivAnarchyEconomicCivic.FormattingEnabled = true;
			this.cbxCivAnarchyEconomicCivic.Location = new System.Drawing.Point(292, 158);
			this.cbxCivAnarchyEconomicCivic.Name = "cbxCivAnarchyEconomicCivic";
			this.cbxCivAnarchyEconomicCivic.Size = new System.Drawing.Size(230, 21);
			this.cbxCivAnarchyEconomicCivic.TabIndex = 19;
			this.cbxCivAnarchyEconomicCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivAnarchyEconomicCivic_SelectedIndexChanged);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(289, 142);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(83, 13);
			this.label41.TabIndex = 18;
			this.label41.Text = "Economic Civic:";
			// 
			// cbxCivAnarchyLaborCivic
			// 
			this.cbxCivAnarchyLaborCivic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivAnarchyLaborCivic.FormattingEnabled = true;
			this.cbxCivAnarchyLaborCivic.Location = new System.Drawing.Point(292, 118);
			this.cbxCivAnarchyLaborCivic.Name = "cbxCivAnarchyLaborCivic";
			this.cbxCivAnarchyLaborCivic.Size = new System.Drawing.Size(230, 21);
			this.cbxCivAnarchyLaborCivic.TabIndex = 17;
			this.cbxCivAnarchyLaborCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivAnarchyLaborCivic_SelectedIndexChanged);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(289, 102);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(63, 13);
			this.label42.TabIndex = 16;
			this.label42.Text = "Labor Civic:";
			// 
			// cbxCivAnarchyLegalCivic
			// 
			this.cbxCivAnarchyLegalCivic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivAnarchyLegalCivic.FormattingEnabled = true;
			this.cbxCivAnarchyLegalCivic.Location = new System.Drawing.Point(292, 78);
			this.cbxCivAnarchyLegalCivic.Name = "cbxCivAnarchyLegalCivic";
			this.cbxCivAnarchyLegalCivic.Size = new System.Drawing.Size(230, 21);
			this.cbxCivAnarchyLegalCivic.TabIndex = 15;
			this.cbxCivAnarchyLegalCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivAnarchyLegalCivic_SelectedIndexChanged);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(289, 62);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(62, 13);
			this.label43.TabIndex = 14;
			this.label43.Text = "Legal Civic:";
			// 
			// cbxCivAnarchyGovernmentCivic
			// 
			this.cbxCivAnarchyGovernmentCivic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivAnarchyGovernmentCivic.FormattingEnabled = true;
			this.cbxCivAnarchyGovernmentCivic.Location = new System.Drawing.Point(292, 38);
			this.cbxCivAnarchyGovernmentCivic.Name = "cbxCivAnarchyGovernmentCivic";
			this.cbxCivAnarchyGovernmentCivic.Size = new System.Drawing.Size(230, 21);
			this.cbxCivAnarchyGovernmentCivic.TabIndex = 13;
			this.cbxCivAnarchyGovernmentCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivAnarchyGovernmentCivic_SelectedIndexChanged);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(289, 22);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(94, 13);
			this.label44.TabIndex = 12;
			this.label44.Text = "Government Civic:";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(278, 3);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(80, 13);
			this.label45.TabIndex = 11;
			this.label45.Text = "Anarchy Civics:";
			// 
			// cbxCivInitialReligiousCivic
			// 
			this.cbxCivInitialReligiousCivic.FormattingEnabled = true;
			this.cbxCivInitialReligiousCivic.Location = new System.Drawing.Point(20, 198);
			this.cbxCivInitialReligiousCivic.Name = "cbxCivInitialReligiousCivic";
			this.cbxCivInitialReligiousCivic.Size = new System.Drawing.Size(234, 21);
			this.cbxCivInitialReligiousCivic.TabIndex = 10;
			this.cbxCivInitialReligiousCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivInitialReligiousCivic_SelectedIndexChanged);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(17, 182);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(79, 13);
			this.label39.TabIndex = 9;
			this.label39.Text = "Religious Civic:";
			// 
			// cbxCivInitialEconomicCivic
			// 
			this.cbxCivInitialEconomicCivic.FormattingEnabled = true;
			this.cbxCivInitialEconomicCivic.Location = new System.Drawing.Point(20, 158);
			this.cbxCivInitialEconomicCivic.Name = "cbxCivInitialEconomicCivic";
			this.cbxCivInitialEconomicCivic.Size = new System.Drawing.Size(234, 21);
			this.cbxCivInitialEconomicCivic.TabIndex = 8;
			this.cbxCivInitialEconomicCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivInitialEconomicCivic_SelectedIndexChanged);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(17, 142);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(83, 13);
			this.label38.TabIndex = 7;
			this.label38.Text = "Economic Civic:";
			// 
			// cbxCivInitialLaborCivic
			// 
			this.cbxCivInitialLaborCivic.FormattingEnabled = true;
			this.cbxCivInitialLaborCivic.Location = new System.Drawing.Point(20, 118);
			this.cbxCivInitialLaborCivic.Name = "cbxCivInitialLaborCivic";
			this.cbxCivInitialLaborCivic.Size = new System.Drawing.Size(234, 21);
			this.cbxCivInitialLaborCivic.TabIndex = 6;
			this.cbxCivInitialLaborCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivInitialLaborCivic_SelectedIndexChanged);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(17, 102);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(63, 13);
			this.label37.TabIndex = 5;
			this.label37.Text = "Labor Civic:";
			// 
			// cbxCivInitialLegalCivic
			// 
			this.cbxCivInitialLegalCivic.FormattingEnabled = true;
			this.cbxCivInitialLegalCivic.Location = new System.Drawing.Point(20, 78);
			this.cbxCivInitialLegalCivic.Name = "cbxCivInitialLegalCivic";
			this.cbxCivInitialLegalCivic.Size = new System.Drawing.Size(234, 21);
			this.cbxCivInitialLegalCivic.TabIndex = 4;
			this.cbxCivInitialLegalCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivInitialLegalCivic_SelectedIndexChanged);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(17, 62);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(62, 13);
			this.label35.TabIndex = 3;
			this.label35.Text = "Legal Civic:";
			// 
			// cbxCivInitialGovernmentCivic
			// 
			this.cbxCivInitialGovernmentCivic.FormattingEnabled = true;
			this.cbxCivInitialGovernmentCivic.Location = new System.Drawing.Point(20, 38);
			this.cbxCivInitialGovernmentCivic.Name = "cbxCivInitialGovernmentCivic";
			this.cbxCivInitialGovernmentCivic.Size = new System.Drawing.Size(234, 21);
			this.cbxCivInitialGovernmentCivic.TabIndex = 2;
			this.cbxCivInitialGovernmentCivic.SelectedIndexChanged += new System.EventHandler(this.cbxCivInitialGovernmentCivic_SelectedIndexChanged);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(17, 22);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(94, 13);
			this.label34.TabIndex = 1;
			this.label34.Text = "Government Civic:";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(6, 3);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(65, 13);
			this.label32.TabIndex = 0;
			this.label32.Text = "Initial Civics:";
			// 
			// tpCivLeaders
			// 
			this.tpCivLeaders.Controls.Add(this.cbCivAvailableLeader);
			this.tpCivLeaders.Controls.Add(this.lbCivSelectedLeaders);
			this.tpCivLeaders.Controls.Add(this.label46);
			this.tpCivLeaders.Controls.Add(this.btnCivRemoveFromSelectedLeaders);
			this.tpCivLeaders.Controls.Add(this.btnCivAddToSelectedLeaders);
			this.tpCivLeaders.Controls.Add(this.label47);
			this.tpCivLeaders.Controls.Add(this.lbCivLeaders);
			this.tpCivLeaders.Location = new System.Drawing.Point(4, 22);
			this.tpCivLeaders.Name = "tpCivLeaders";
			this.tpCivLeaders.Size = new System.Drawing.Size(525, 388);
			this.tpCivLeaders.TabIndex = 7;
			this.tpCivLeaders.Text = "Leaders";
			this.tpCivLeaders.UseVisualStyleBackColor = true;
			// 
			// cbCivAvailableLeader
			// 
			this.cbCivAvailableLeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbCivAvailableLeader.AutoSize = true;
			this.cbCivAvailableLeader.Location = new System.Drawing.Point(265, 368);
			this.cbCivAvailableLeader.Name = "cbCivAvailableLeader";
			this.cbCivAvailableLeader.Size = new System.Drawing.Size(75, 17);
			this.cbCivAvailableLeader.TabIndex = 35;
			this.cbCivAvailableLeader.Text = "Available?";
			this.cbCivAvailableLeader.UseVisualStyleBackColor = true;
			this.cbCivAvailableLeader.CheckedChanged += new System.EventHandler(this.cbCivAvailableLeader_CheckedChanged);
			// 
			// lbCivSelectedLeaders
			// 
			this.lbCivSelectedLeaders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCivSelectedLeaders.FormattingEnabled = true;
			this.lbCivSelectedLeaders.IntegralHeight = false;
			this.lbCivSelectedLeaders.Location = new System.Drawing.Point(265, 19);
			this.lbCivSelectedLeaders.Name = "lbCivSelectedLeaders";
			this.lbCivSelectedLeaders.Size = new System.Drawing.Size(255, 343);
			this.lbCivSelectedLeaders.Sorted = true;
			this.lbCivSelectedLeaders.TabIndex = 34;
			this.lbCivSelectedLeaders.SelectedIndexChanged += new System.EventHandler(this.lbCivSelectedLeaders_SelectedIndexChanged);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(262, 3);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(93, 13);
			this.label46.TabIndex = 33;
			this.label46.Text = "Selected Leaders:";
			// 
			// btnCivRemoveFromSelectedLeaders
			// 
			this.btnCivRemoveFromSelectedLeaders.Location = new System.Drawing.Point(232, 187);
			this.btnCivRemoveFromSelectedLeaders.Name = "btnCivRemoveFromSelectedLeaders";
			this.btnCivRemoveFromSelectedLeaders.Size = new System.Drawing.Size(27, 23);
			this.btnCivRemoveFromSelectedLeaders.TabIndex = 32;
			this.btnCivRemoveFromSelectedLeaders.Text = "<";
			this.btnCivRemoveFromSelectedLeaders.UseVisualStyleBackColor = true;
			this.btnCivRemoveFromSelectedLeaders.Click += new System.EventHandler(this.btnCivRemoveFromSelectedLeaders_Click);
			// 
			// btnCivAddToSelectedLeaders
			// 
			this.btnCivAddToSelectedLeaders.Location = new System.Drawing.Point(232, 158);
			this.btnCivAddToSelectedLeaders.Name = "btnCivAddToSelectedLeaders";
			this.btnCivAddToSelectedLeaders.Size = new System.Drawing.Size(27, 23);
			this.btnCivAddToSelectedLeaders.TabIndex = 31;
			this.btnCivAddToSelectedLeaders.Text = ">";
			this.btnCivAddToSelectedLeaders.UseVisualStyleBackColor = true;
			this.btnCivAddToSelectedLeaders.Click += new System.EventHandler(this.btnCivAddToSelectedLeaders_Click);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(4, 3);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(94, 13);
			this.label47.TabIndex = 30;
			this.label47.Text = "Available Leaders:";
			// 
			// lbCivLeaders
			// 
			this.lbCivLeaders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbCivLeaders.FormattingEnabled = true;
			this.lbCivLeaders.IntegralHeight = false;
			this.lbCivLeaders.Location = new System.Drawing.Point(7, 19);
			this.lbCivLeaders.Name = "lbCivLeaders";
			this.lbCivLeaders.Size = new System.Drawing.Size(219, 366);
			this.lbCivLeaders.Sorted = true;
			this.lbCivLeaders.TabIndex = 29;
			// 
			// tpCivSound
			// 
			this.tpCivSound.Controls.Add(this.cbxCivActionSound);
			this.tpCivSound.Controls.Add(this.label48);
			this.tpCivSound.Controls.Add(this.cbxCivSelectionSound);
			this.tpCivSound.Controls.Add(this.label49);
			this.tpCivSound.Location = new System.Drawing.Point(4, 22);
			this.tpCivSound.Name = "tpCivSound";
			this.tpCivSound.Size = new System.Drawing.Size(525, 388);
			this.tpCivSound.TabIndex = 8;
			this.tpCivSound.Text = "Sound";
			this.tpCivSound.UseVisualStyleBackColor = true;
			// 
			// btnCivAdd
			// 
			this.btnCivAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCivAdd.Location = new System.Drawing.Point(6, 397);
			this.btnCivAdd.Name = "btnCivAdd";
			this.btnCivAdd.Size = new System.Drawing.Size(75, 23);
			this.btnCivAdd.TabIndex = 2;
			this.btnCivAdd.Text = "Add";
			this.btnCivAdd.UseVisualStyleBackColor = true;
			this.btnCivAdd.Click += new System.EventHandler(this.btnCivAdd_Click);
			// 
			// btnCivDelete
			// 
			this.btnCivDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCivDelete.Location = new System.Drawing.Point(87, 397);
			this.btnCivDelete.Name = "btnCivDelete";
			this.btnCivDelete.Size = new System.Drawing.Size(75, 23);
			this.btnCivDelete.TabIndex = 1;
			this.btnCivDelete.Text = "Delete";
			this.btnCivDelete.UseVisualStyleBackColor = true;
			this.btnCivDelete.Click += new System.EventHandler(this.btnCivDelete_Click);
			// 
			// lbCivilizations
			// 
			this.lbCivilizations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lbCivilizations.FormattingEnabled = true;
			this.lbCivilizations.IntegralHeight = false;
			this.lbCivilizations.Location = new System.Drawing.Point(6, 6);
			this.lbCivilizations.Name = "lbCivilizations";
			this.lbCivilizations.Size = new System.Drawing.Size(195, 385);
			this.lbCivilizations.Sorted = true;
			this.lbCivilizations.TabIndex = 0;
			this.lbCivilizations.SelectedIndexChanged += new System.EventHandler(this.lbCivilizations_SelectedIndexChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(776, 24);
			this.menuStrip1.TabIndex = 4;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
			this.saveToolStripMenuItem.Text = "&Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// cbxCivActionSound
			// 
			this.cbxCivActionSound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivActionSound.FormattingEnabled = true;
			this.cbxCivActionSound.Location = new System.Drawing.Point(9, 59);
			this.cbxCivActionSound.Name = "cbxCivActionSound";
			this.cbxCivActionSound.Size = new System.Drawing.Size(513, 21);
			this.cbxCivActionSound.Sorted = true;
			this.cbxCivActionSound.TabIndex = 8;
			this.cbxCivActionSound.SelectedIndexChanged += new System.EventHandler(this.cbxCivActionSound_SelectedIndexChanged);
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(6, 43);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(74, 13);
			this.label48.TabIndex = 7;
			this.label48.Text = "Action Sound:";
			// 
			// cbxCivSelectionSound
			// 
			this.cbxCivSelectionSound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxCivSelectionSound.FormattingEnabled = true;
			this.cbxCivSelectionSound.Location = new System.Drawing.Point(9, 19);
			this.cbxCivSelectionSound.Name = "cbxCivSelectionSound";
			this.cbxCivSelectionSound.Size = new System.Drawing.Size(513, 21);
			this.cbxCivSelectionSound.Sorted = true;
			this.cbxCivSelectionSound.TabIndex = 6;
			this.cbxCivSelectionSound.SelectedIndexChanged += new System.EventHandler(this.cbxCivSelectionSound_SelectedIndexChanged);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(6, 3);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(88, 13);
			this.label49.TabIndex = 5;
			this.label49.Text = "Selection Sound:";
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(776, 526);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnCreateAMod);
			this.Controls.Add(this.cbxModName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.menuStrip1);
			this.Name = "frmMain";
			this.Text = "Civ 4 XML Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.tabControl1.ResumeLayout(false);
			this.tpGeneral.ResumeLayout(false);
			this.tpGeneral.PerformLayout();
			this.tpCivilizations.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tpCivData.ResumeLayout(false);
			this.tpCivData.PerformLayout();
			this.tpCivArt.ResumeLayout(false);
			this.tpCivArt.PerformLayout();
			this.tpCivCities.ResumeLayout(false);
			this.tpCivCities.PerformLayout();
			this.tpCivBuildings.ResumeLayout(false);
			this.tpCivBuildings.PerformLayout();
			this.tpCivUnits.ResumeLayout(false);
			this.tpCivUnits.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCivHowManyFreeUnits)).EndInit();
			this.tpCivTechnologies.ResumeLayout(false);
			this.tpCivTechnologies.PerformLayout();
			this.tpCivCivics.ResumeLayout(false);
			this.tpCivCivics.PerformLayout();
			this.tpCivLeaders.ResumeLayout(false);
			this.tpCivLeaders.PerformLayout();
			this.tpCivSound.ResumeLayout(false);
			this.tpCivSound.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbxModName;
		private System.Windows.Forms.Button btnCreateAMod;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpGeneral;
		private System.Windows.Forms.TextBox txtGenShortName;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtGenImageFile;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.CheckBox cbGenAllowPublicMaps;
		private System.Windows.Forms.CheckBox cbGenIgnoreWorldbuilderScenarios;
		private System.Windows.Forms.CheckBox cbGenSinglePlayerOnly;
		private System.Windows.Forms.TextBox txtGenDescription;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtGenName;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtGenDescriptionKey;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtGenNameKey;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TabPage tpCivilizations;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tpCivData;
		private System.Windows.Forms.CheckBox cbCivAIPlayable;
		private System.Windows.Forms.CheckBox cbCivPlayable;
		private System.Windows.Forms.TextBox txtCivCivilopediaKey;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtCivCivilopedia;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtCivAdjectiveKey;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtCivAdjective;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtCivShortDescriptionKey;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtCivShortDescription;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtCivDescriptionKey;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtCivDescription;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tpCivArt;
		private System.Windows.Forms.CheckBox cbCivArtDefineWhiteFlag;
		private System.Windows.Forms.TextBox txtCivArtDefinePath;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtCivArtDefineButton;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button btnCivNewArtDefineKey;
		private System.Windows.Forms.ComboBox cbxCivArtDefineKey;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ComboBox cbxCivArtStyle;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button btnCivNewDefaultPlayerColorKey;
		private System.Windows.Forms.Button btnCivNewTextColor;
		private System.Windows.Forms.Button btnCivNewSecondaryColor;
		private System.Windows.Forms.Button btnCivNewPrimaryColor;
		private System.Windows.Forms.ComboBox cbxCivTextColor;
		private System.Windows.Forms.ComboBox cbxCivSecondaryColor;
		private System.Windows.Forms.ComboBox cbxCivPrimaryColor;
		private System.Windows.Forms.ComboBox cbxCivDefaultPlayerColorKey;
		private System.Windows.Forms.Button btnCivEditTextColor;
		private System.Windows.Forms.Button btnCivEditSecondaryColor;
		private System.Windows.Forms.Button btnCivEditPrimaryColor;
		private System.Windows.Forms.Label lblCivPrimaryColor;
		private System.Windows.Forms.Label lblCivSecondaryColor;
		private System.Windows.Forms.Label lblCivTextColor;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TabPage tpCivCities;
		private System.Windows.Forms.Button btnCivCityAdd;
		private System.Windows.Forms.Button btnCivCityDelete;
		private System.Windows.Forms.ListBox lbCivCities;
		private System.Windows.Forms.TextBox txtCivCity;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TabPage tpCivBuildings;
		private System.Windows.Forms.CheckBox cbCivFreeBuilding;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ListBox lbCivFreeBuildings;
		private System.Windows.Forms.Button btnCivRemoveFromFreeBuildings;
		private System.Windows.Forms.Button btnCivAddToFreeBuildings;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ListBox lbCivBuildings;
		private System.Windows.Forms.TabPage tpCivUnits;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.NumericUpDown nudCivHowManyFreeUnits;
		private System.Windows.Forms.ListBox lbCivFreeUnits;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox cbxCivSpecialUnit;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ListBox lbCivUniqueUnits;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button btnCivRemoveFromFreeUnits;
		private System.Windows.Forms.Button btnCivAddToFreeUnits;
		private System.Windows.Forms.Button btnCivRemoveFromUniqueUnits;
		private System.Windows.Forms.Button btnCivAddToUniqueUnits;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ListBox lbCivUnits;
		private System.Windows.Forms.TabPage tpCivTechnologies;
		private System.Windows.Forms.CheckBox cbCivFreeTechnology;
		private System.Windows.Forms.ListBox lbCivFreeTechnologies;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Button btnCivRemoveFromFreeTechnologies;
		private System.Windows.Forms.Button btnCivAddToFreeTechnologies;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ListBox lbCivTechnologies;
		private System.Windows.Forms.TabPage tpCivCivics;
		private System.Windows.Forms.ComboBox cbxCivAnarchyReligiousCivic;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox cbxCivAnarchyEconomicCivic;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox cbxCivAnarchyLaborCivic;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.ComboBox cbxCivAnarchyLegalCivic;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ComboBox cbxCivAnarchyGovernmentCivic;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox cbxCivInitialReligiousCivic;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ComboBox cbxCivInitialEconomicCivic;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox cbxCivInitialLaborCivic;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox cbxCivInitialLegalCivic;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ComboBox cbxCivInitialGovernmentCivic;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TabPage tpCivLeaders;
		private System.Windows.Forms.CheckBox cbCivAvailableLeader;
		private System.Windows.Forms.ListBox lbCivSelectedLeaders;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Button btnCivRemoveFromSelectedLeaders;
		private System.Windows.Forms.Button btnCivAddToSelectedLeaders;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.ListBox lbCivLeaders;
		private System.Windows.Forms.TabPage tpCivSound;
		private System.Windows.Forms.Button btnCivAdd;
		private System.Windows.Forms.Button btnCivDelete;
		private System.Windows.Forms.ListBox lbCivilizations;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ComboBox cbxCivActionSound;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ComboBox cbxCivSelectionSound;
		private System.Windows.Forms.Label label49;
	}
}
