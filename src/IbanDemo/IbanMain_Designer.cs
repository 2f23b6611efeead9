/*
 * Builds the calculator window with two group boxes for account and institute data, an IBAN text
 * box, the check and compute buttons, and a menu with quit and about entries. It wires Click,
 * TextChanged, SelectedIndexChanged and KeyDown events to the handlers in the other part of
 * IbanMain, which is why the constructor calls InitializeComponent before initView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IBAN
{
    partial class IbanMain
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only the
            // base call releases anything, including the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IbanMain));
            this.buttonCompute = new System.Windows.Forms.Button();
            this.labelKto = new System.Windows.Forms.Label();
            this.labelBlz = new System.Windows.Forms.Label();
            this.comboBoxCountry = new System.Windows.Forms.ComboBox();
            this.textBoxKto = new System.Windows.Forms.TextBox();
            this.textBoxBlz = new System.Windows.Forms.TextBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.labelIBAN = new System.Windows.Forms.Label();
            this.textBoxIBAN = new System.Windows.Forms.TextBox();
            this.buttonCheckIBAN = new System.Windows.Forms.Button();
            this.labelBIC = new System.Windows.Forms.Label();
            this.textBoxBIC = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.groupBoxInstitute = new System.Windows.Forms.GroupBox();
            this.labelPLZ = new System.Windows.Forms.Label();
            this.textBoxPlz = new System.Windows.Forms.TextBox();
            this.comboBoxDescription = new System.Windows.Forms.ComboBox();
            this.groupBoxKto = new System.Windows.Forms.GroupBox();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxInstitute.SuspendLayout();
            this.groupBoxKto.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCompute
            // 
            this.buttonCompute.Location = new System.Drawing.Point(480, 387);
            this.buttonCompute.Name = "buttonCompute";
            this.buttonCompute.Size = new System.Drawing.Size(113, 23);
            this.buttonCompute.TabIndex = 7;
            this.buttonCompute.Text = "&Berechne IBAN";
            this.buttonCompute.UseVisualStyleBackColor = true;
            this.buttonCompute.Click += new System.EventHandler(this.buttonCompute_Click);
            // 
            // labelKto
            // 
            this.labelKto.AutoSize = true;
            this.labelKto.Location = new System.Drawing.Point(16, 30);
            this.labelKto.Name = "labelKto";
            this.labelKto.Size = new System.Drawing.Size(46, 13);
            this.labelKto.TabIndex = 1;
            this.labelKto.Text = "Kto. Nr.:";
            // 
            // labelBlz
            // 
            this.labelBlz.AutoSize = true;
            this.labelBlz.Location = new System.Drawing.Point(16, 31);
            this.labelBlz.Name = "labelBlz";
            this.labelBlz.Size = new System.Drawing.Size(27, 13);
            this.labelBlz.TabIndex = 2;
            this.labelBlz.Text = "Blz.:";
            // 
            // comboBoxCountry
            // 
            this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountry.FormattingEnabled = true;
            this.comboBoxCountry.Location = new System.Drawing.Point(154, 96);
            this.comboBoxCountry.Name = "comboBoxCountry";
            this.comboBoxCountry.Size = new System.Drawing.Size(59, 21);
            this.comboBoxCountry.TabIndex = 4;
            this.comboBoxCountry.SelectedIndexChanged += new System.EventHandler(this.comboBoxCountry_SelectedIndexChanged);
            // 
            // textBoxKto
            // 
            this.textBoxKto.Location = new System.Drawing.Point(16, 46);
            this.textBoxKto.Name = "textBoxKto";
            this.textBoxKto.Size = new System.Drawing.Size(120, 20);
            this.textBoxKto.TabIndex = 1;
            // 
            // textBoxBlz
            // 
            this.textBoxBlz.Location = new System.Drawing.Point(16, 47);
            this.textBoxBlz.Name = "textBoxBlz";
            this.textBoxBlz.Size = new System.Drawing.Size(120, 20);
            this.textBoxBlz.TabIndex = 3;
            this.textBoxBlz.TextChanged += new System.EventHandler(this.textBoxBlz_TextChanged);
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(151, 80);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(34, 13);
            this.labelCountry.TabIndex = 6;
            this.labelCountry.Text = "Land:";
            // 
            // labelIBAN
            // 
            this.labelIBAN.AutoSize = true;
            this.labelIBAN.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelIBAN.Location = new System.Drawing.Point(4, 322);
            this.labelIBAN.Name = "labelIBAN";
            this.labelIBAN.Size = new System.Drawing.Size(35, 13);
            this.labelIBAN.TabIndex = 7;
            this.labelIBAN.Text = "IBAN:";
            // 
            // textBoxIBAN
            // 
            this.textBoxIBAN.Location = new System.Drawing.Point(7, 338);
            this.textBoxIBAN.Name = "textBoxIBAN";
            this.textBoxIBAN.Size = new System.Drawing.Size(586, 20);
            this.textBoxIBAN.TabIndex = 5;
            // 
            // buttonCheckIBAN
            // 
            this.buttonCheckIBAN.Location = new System.Drawing.Point(361, 387);
            this.buttonCheckIBAN.Name = "buttonCheckIBAN";
            this.buttonCheckIBAN.Size = new System.Drawing.Size(113, 23);
            this.buttonCheckIBAN.TabIndex = 6;
            this.buttonCheckIBAN.Text = "&Prüfe IBAN";
            this.buttonCheckIBAN.UseVisualStyleBackColor = true;
            this.buttonCheckIBAN.Click += new System.EventHandler(this.buttonCheckIBAN_Click);
            // 
            // labelBIC
            // 
            this.labelBIC.AutoSize = true;
            this.labelBIC.Location = new System.Drawing.Point(16, 81);
            this.labelBIC.Name = "labelBIC";
            this.labelBIC.Size = new System.Drawing.Size(27, 13);
            this.labelBIC.TabIndex = 10;
            this.labelBIC.Text = "BIC:";
            // 
            // textBoxBIC
            // 
            this.textBoxBIC.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxBIC.Location = new System.Drawing.Point(19, 97);
            this.textBoxBIC.Name = "textBoxBIC";
            this.textBoxBIC.ReadOnly = true;
            this.textBoxBIC.Size = new System.Drawing.Size(117, 20);
            this.textBoxBIC.TabIndex = 11;
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(151, 31);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(75, 13);
            this.labelDescription.TabIndex = 12;
            this.labelDescription.Text = "Beschreibung:";
            // 
            // groupBoxInstitute
            // 
            this.groupBoxInstitute.Controls.Add(this.labelPLZ);
            this.groupBoxInstitute.Controls.Add(this.textBoxPlz);
            this.groupBoxInstitute.Controls.Add(this.comboBoxDescription);
            this.groupBoxInstitute.Controls.Add(this.textBoxBIC);
            this.groupBoxInstitute.Controls.Add(this.labelBlz);
            this.groupBoxInstitute.Controls.Add(this.labelDescription);
            this.groupBoxInstitute.Controls.Add(this.textBoxBlz);
            this.groupBoxInstitute.Controls.Add(this.labelCountry);
            this.groupBoxInstitute.Controls.Add(this.labelBIC);
            this.groupBoxInstitute.Controls.Add(this.comboBoxCountry);
            this.groupBoxInstitute.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.groupBoxInstitute.Location = new System.Drawing.Point(7, 159);
            this.groupBoxInstitute.Name = "groupBoxInstitute";
            this.groupBoxInstitute.Size = new System.Drawing.Size(586, 143);
            this.groupBoxInstitute.TabIndex = 2;
            this.groupBoxInstitute.TabStop = false;
            this.groupBoxInstitute.Text = "Institut:";
            // 
            // labelPLZ
            // 
            this.labelPLZ.AutoSize = true;
            this.labelPLZ.Location = new System.Drawing.Point(397, 31);
            this.labelPLZ.Name = "labelPLZ";
            this.labelPLZ.Size = new System.Drawing.Size(27, 13);
            this.labelPLZ.TabIndex = 16;
            this.labelPLZ.Text = "Plz.:";
            // 
            // textBoxPlz
            // 
            this.textBoxPlz.Location = new System.Drawing.Point(400, 48);
            this.textBoxPlz.Name = "textBoxPlz";
            this.textBoxPlz.ReadOnly = true;
            this.textBoxPlz.Size = new System.Drawing.Size(168, 20);
            this.textBoxPlz.TabIndex = 15;
            // 
            // comboBoxDescription
            // 
            this.comboBoxDescription.FormattingEnabled = true;
            this.comboBoxDescription.Location = new System.Drawing.Point(154, 47);
            this.comboBoxDescription.Name = "comboBoxDescription";
            this.comboBoxDescription.Size = new System.Drawing.Size(240, 21);
            this.comboBoxDescription.TabIndex = 14;
            this.comboBoxDescription.SelectedIndexChanged += new System.EventHandler(this.comboBoxDescription_SelectedIndexChanged);
            this.comboBoxDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxDescription_KeyDown);
            // 
            // groupBoxKto
            // 
            this.groupBoxKto.Controls.Add(this.labelKto);
            this.groupBoxKto.Controls.Add(this.textBoxKto);
            this.groupBoxKto.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.groupBoxKto.Location = new System.Drawing.Point(7, 53);
            this.groupBoxKto.Name = "groupBoxKto";
            this.groupBoxKto.Size = new System.Drawing.Size(586, 100);
            this.groupBoxKto.TabIndex = 0;
            this.groupBoxKto.TabStop = false;
            this.groupBoxKto.Text = "Konto:";
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.Color.SteelBlue;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(605, 24);
            this.menuStripMain.TabIndex = 8;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.endToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.fileToolStripMenuItem.Text = "&Datei";
            // 
            // endToolStripMenuItem
            // 
            this.endToolStripMenuItem.Name = "endToolStripMenuItem";
            this.endToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.endToolStripMenuItem.Text = "&Beenden";
            this.endToolStripMenuItem.Click += new System.EventHandler(this.endToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Hilfe";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.aboutToolStripMenuItem.Text = "&Über";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // IbanMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(605, 445);
            this.Controls.Add(this.groupBoxKto);
            this.Controls.Add(this.groupBoxInstitute);
            this.Controls.Add(this.buttonCheckIBAN);
            this.Controls.Add(this.textBoxIBAN);
            this.Controls.Add(this.labelIBAN);
            this.Controls.Add(this.buttonCompute);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IbanMain";
            this.Text = "IBAN-Rechner";            
            this.groupBoxInstitute.ResumeLayout(false);
            this.groupBoxInstitute.PerformLayout();
            this.groupBoxKto.ResumeLayout(false);
            this.groupBoxKto.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Control fields created by InitializeComponent. comboBoxCountry is a DropDownList, and
        /// textBoxBIC and textBoxPlz are read-only, filled only by the lookup handlers.
        /// </summary>
        private Button buttonCompute;
        private Label labelKto;
        private Label labelBlz;
        private ComboBox comboBoxCountry;
        private TextBox textBoxKto;
        private TextBox textBoxBlz;
        private Label labelCountry;
        private Label labelIBAN;
        private TextBox textBoxIBAN;
        private Button buttonCheckIBAN;
        private Label labelBIC;
        private TextBox textBoxBIC;
        private Label labelDescription;
        private GroupBox groupBoxInstitute;
        private GroupBox groupBoxKto;
        private MenuStrip menuStripMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem endToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ComboBox comboBoxDescription;
        private Label labelPLZ;
        private TextBox textBoxPlz;
    }
}
