/*
 * Drives a three-step BMI wizard on a Windows CE form, using tab 0 for data entry, tab 1 for
 * confirmation and tab 2 for the evaluation. The Weiter handler on tab 0 checks the input, copies
 * it into the shared pBMI object and shows it back on tab 1. The Weiter button on tab 1 asks pBMI
 * for the evaluation text and moves to tab 2. Loading and saving use a six-line text file in a
 * fixed field order. A timer keeps the three buttons along the top highlighted to match the
 * selected tab.
 */
using System;


using System.Drawing;

using System.Windows.Forms;

namespace BMI
{
	/// <summary>
	/// Zusammenfassung für Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox tbName;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.TextBox tbGewicht;
		private System.Windows.Forms.TextBox tbGroesse;
		private System.Windows.Forms.TabPage tpDaten;
		private System.Windows.Forms.TabPage tpBerechnung;
		private System.Windows.Forms.TabPage tpAuswertung;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lbName0;
		private System.Windows.Forms.Label lbGroesse0;
		private System.Windows.Forms.Label lbGewicht0;
		private System.Windows.Forms.ComboBox cbKnochenbau;
		private System.Windows.Forms.Label lbKnochenbau0;
		private System.Windows.Forms.RadioButton rbWeiblich;
		private System.Windows.Forms.Label lbGeschlecht0;
		private System.Windows.Forms.Button btWDaten;
		private System.Windows.Forms.Button btZDaten;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Button btDateiLaden;
		private System.Windows.Forms.Button btLoeschen;
		private System.Windows.Forms.TextBox tbAlter;
		private System.Windows.Forms.Label lbAlter0;
		private System.Windows.Forms.RadioButton rbMaennlich;
		/// <summary>
		/// Page order matters: index 0 is Daten, 1 is Berechnung and 2 is Auswertung. Every
		/// navigation handler and tBMI_Tick hard-code these indices.
		/// </summary>
		private System.Windows.Forms.TabControl tc;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lbAlter1;
		private System.Windows.Forms.Button btZurueck1;
		private System.Windows.Forms.Button btBerechnen;
		private System.Windows.Forms.Label lbName1;
		private System.Windows.Forms.Label lbGroesse1;
		private System.Windows.Forms.Label lbGewicht1;
		private System.Windows.Forms.Label lbKnochenbau1;
		private System.Windows.Forms.Label lbGeschlecht1;
		private System.Windows.Forms.Label lbAngaben;
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Label lbGeschlecht;
		private System.Windows.Forms.Label lbGewicht;
		private System.Windows.Forms.Label lbAlter;
		private System.Windows.Forms.Label lbGroesse;
		private System.Windows.Forms.Label lbKnochenbau;
		private System.Windows.Forms.Label lbKG;
		private System.Windows.Forms.Label lbM;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lbAuss;
		private System.Windows.Forms.Button btZurueck2;
		private System.Windows.Forms.Button btBeenden;
		private System.Windows.Forms.Label lbAuswertungF;
		private System.Windows.Forms.Button btSpeichern;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btDatenO;
		private System.Windows.Forms.Button btBerechnungO;
		private System.Windows.Forms.Button btAuswertungO;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Timer tBMI;
		private System.Windows.Forms.ComboBox cbAmputierteKoerperteile;
		private System.Windows.Forms.Label lbAmputierteKoerperteile0;
		private System.Windows.Forms.Label lbAmputierteKoerperteile1;
		private System.Windows.Forms.Label lbAmputierteKoerperteile;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lbHinweis;
		/// <summary>
		/// The one model instance shared by all handlers. btWDaten_Click fills it,
		/// btBerechnen_Click_1 reads the evaluation from it, and btSpeichern_Click takes the gender
		/// line from it.
		/// </summary>
		private BMI pBMI = new BMI();

		public Form1()
		{
			//
			// Required for designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The three top buttons (btDatenO, btBerechnungO, btAuswertungO) act as a second tab strip
		/// over the TabControl. panel5 to panel8 fill the margins in the form colour. The timer is
		/// enabled here, so its ticks start once Application.Run pumps messages.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbName = new System.Windows.Forms.TextBox();
			this.lbName0 = new System.Windows.Forms.Label();
			this.lbGroesse0 = new System.Windows.Forms.Label();
			this.tbGewicht = new System.Windows.Forms.TextBox();
			this.lbGewicht0 = new System.Windows.Forms.Label();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.tbGroesse = new System.Windows.Forms.TextBox();
			this.tc = new System.Windows.Forms.TabControl();
			this.tpDaten = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbAmputierteKoerperteile = new System.Windows.Forms.ComboBox();
			this.lbAmputierteKoerperteile0 = new System.Windows.Forms.Label();
			this.tbAlter = new System.Windows.Forms.TextBox();
			this.lbAlter0 = new System.Windows.Forms.Label();
			this.btLoeschen = new System.Windows.Forms.Button();
			this.btDateiLaden = new System.Windows.Forms.Button();
			this.btZDaten = new System.Windows.Forms.Button();
			this.btWDaten = new System.Windows.Forms.Button();
			this.lbGeschlecht0 = new System.Windows.Forms.Label();
			this.rbWeiblich = new System.Windows.Forms.RadioButton();
			this.rbMaennlich = new System.Windows.Forms.RadioButton();
			this.lbKnochenbau0 = new System.Windows.Forms.Label();
			this.cbKnochenbau = new System.Windows.Forms.ComboBox();
			this.tpBerechnung = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lbAmputierteKoerperteile = new System.Windows.Forms.Label();
			this.lbAmputierteKoerperteile1 = new System.Windows.Forms.Label();
			this.lbM = new System.Windows.Forms.Label();
			this.lbKG = new System.Windows.Forms.Label();
			this.lbKnochenbau = new System.Windows.Forms.Label();
			this.lbGroesse = new System.Windows.Forms.Label();
			this.lbAlter = new System.Windows.Forms.Label();
			this.lbGewicht = new System.Windows.Forms.Label();
			this.lbGeschlecht = new System.Windows.Forms.Label();
			this.lbName = new System.Windows.Forms.Label();
			this.lbAngaben = new System.Windows.Forms.Label();
			this.lbGeschlecht1 = new System.Windows.Forms.Label();
			this.lbKnochenbau1 = new System.Windows.Forms.Label();
			this.lbAlter1 = new System.Windows.Forms.Label();
			this.btZurueck1 = new System.Windows.Forms.Button();
			this.btBerechnen = new System.Windows.Forms.Button();
			this.lbName1 = new System.Windows.Forms.Label();
			this.lbGroesse1 = new System.Windows.Forms.Label();
			this.lbGewicht1 = new System.Windows.Forms.Label();
			this.tpAuswertung = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lbHinweis = new System.Windows.Forms.Label();
			this.btSpeichern = new System.Windows.Forms.Button();
			this.lbAuswertungF = new System.Windows.Forms.Label();
			this.lbAuss = new System.Windows.Forms.Label();
			this.btZurueck2 = new System.Windows.Forms.Button();
			this.btBeenden = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.btDatenO = new System.Windows.Forms.Button();
			this.btBerechnungO = new System.Windows.Forms.Button();
			this.btAuswertungO = new System.Windows.Forms.Button();
			this.panel5 = new System.Windows.Forms.Panel();
			this.tBMI = new System.Windows.Forms.Timer();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(80, 16);
			this.tbName.Text = "";
			// 
			// lbName0
			// 
			this.lbName0.Location = new System.Drawing.Point(16, 16);
			this.lbName0.Size = new System.Drawing.Size(56, 20);
			this.lbName0.Text = "Name:";
			// 
			// lbGroesse0
			// 
			this.lbGroesse0.Location = new System.Drawing.Point(16, 80);
			this.lbGroesse0.Size = new System.Drawing.Size(56, 20);
			this.lbGroesse0.Text = "Groesse:";
			// 
			// tbGewicht
			// 
			this.tbGewicht.Location = new System.Drawing.Point(80, 112);
			this.tbGewicht.Text = "";
			// 
			// lbGewicht0
			// 
			this.lbGewicht0.Location = new System.Drawing.Point(16, 112);
			this.lbGewicht0.Size = new System.Drawing.Size(56, 20);
			this.lbGewicht0.Text = "Gewicht:";
			// 
			// tbGroesse
			// 
			this.tbGroesse.Location = new System.Drawing.Point(80, 80);
			this.tbGroesse.Text = "";
			// 
			// tc
			// 
			this.tc.Controls.Add(this.tpDaten);
			this.tc.Controls.Add(this.tpBerechnung);
			this.tc.Controls.Add(this.tpAuswertung);
			this.tc.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular);
			this.tc.Location = new System.Drawing.Point(0, 8);
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(464, 216);
			// 
			// tpDaten
			// 
			this.tpDaten.Controls.Add(this.panel1);
			this.tpDaten.Location = new System.Drawing.Point(4, 24);
			this.tpDaten.Size = new System.Drawing.Size(456, 188);
			this.tpDaten.Text = "Daten";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.panel1.Controls.Add(this.cbAmputierteKoerperteile);
			this.panel1.Controls.Add(this.lbAmputierteKoerperteile0);
			this.panel1.Controls.Add(this.tbAlter);
			this.panel1.Controls.Add(this.lbAlter0);
			this.panel1.Controls.Add(this.btLoeschen);
			this.panel1.Controls.Add(this.btDateiLaden);
			this.panel1.Controls.Add(this.btZDaten);
			this.panel1.Controls.Add(this.btWDaten);
			this.panel1.Controls.Add(this.lbGeschlecht0);
			this.panel1.Controls.Add(this.rbWeiblich);
			this.panel1.Controls.Add(this.rbMaennlich);
			this.panel1.Controls.Add(this.lbKnochenbau0);
			this.panel1.Controls.Add(this.cbKnochenbau);
			this.panel1.Controls.Add(this.lbName0);
			this.panel1.Controls.Add(this.lbGroesse0);
			this.panel1.Controls.Add(this.tbGewicht);
			this.panel1.Controls.Add(this.tbName);
			this.panel1.Controls.Add(this.lbGewicht0);
			this.panel1.Controls.Add(this.tbGroesse);
			this.panel1.Size = new System.Drawing.Size(466, 195);
			this.panel1.GotFocus += new System.EventHandler(this.panel1_GotFocus);
			// 
			// cbAmputierteKoerperteile
			// 
			this.cbAmputierteKoerperteile.Items.Add("-");
			this.cbAmputierteKoerperteile.Items.Add("Oberarm");
			this.cbAmputierteKoerperteile.Items.Add("Unterarm");
			this.cbAmputierteKoerperteile.Items.Add("Hand");
			this.cbAmputierteKoerperteile.Items.Add("Oberschenkel");
			this.cbAmputierteKoerperteile.Items.Add("Unterschenkel");
			this.cbAmputierteKoerperteile.Items.Add("Fuß");
			this.cbAmputierteKoerperteile.Location = new System.Drawing.Point(336, 48);
			this.cbAmputierteKoerperteile.Size = new System.Drawing.Size(112, 23);
			// 
			// lbAmputierteKoerperteile0
			// 
			this.lbAmputierteKoerperteile0.Location = new System.Drawing.Point(200, 48);
			this.lbAmputierteKoerperteile0.Size = new System.Drawing.Size(136, 20);
			this.lbAmputierteKoerperteile0.Text = "Amputierte Körperteile:";
			// 
			// tbAlter
			// 
			this.tbAlter.Location = new System.Drawing.Point(80, 48);
			this.tbAlter.Text = "";
			// 
			// lbAlter0
			// 
			this.lbAlter0.Location = new System.Drawing.Point(16, 48);
			this.lbAlter0.Size = new System.Drawing.Size(56, 20);
			this.lbAlter0.Text = "Alter:";
			// 
			// btLoeschen
			// 
			this.btLoeschen.Location = new System.Drawing.Point(16, 152);
			this.btLoeschen.Size = new System.Drawing.Size(112, 24);
			this.btLoeschen.Text = "Eingaben löschen";
			this.btLoeschen.Click += new System.EventHandler(this.btLoeschen_Click);
			// 
			// btDateiLaden
			// 
			this.btDateiLaden.Location = new System.Drawing.Point(152, 152);
			this.btDateiLaden.Size = new System.Drawing.Size(112, 24);
			this.btDateiLaden.Text = "Datei Öffnen";
			this.btDateiLaden.Click += new System.EventHandler(this.btDateiLaden_Click);
			// 
			// btZDaten
			// 
			this.btZDaten.Enabled = false;
			this.btZDaten.Location = new System.Drawing.Point(288, 152);
			this.btZDaten.Size = new System.Drawing.Size(72, 24);
			this.btZDaten.Text = "Zurück";
			// 
			// btWDaten
			// 
			this.btWDaten.Location = new System.Drawing.Point(368, 152);
			this.btWDaten.Size = new System.Drawing.Size(72, 24);
			this.btWDaten.Text = "Weiter";
			this.btWDaten.Click += new System.EventHandler(this.btWDaten_Click);
			// 
			// lbGeschlecht0
			// 
			this.lbGeschlecht0.Location = new System.Drawing.Point(200, 80);
			this.lbGeschlecht0.Size = new System.Drawing.Size(80, 20);
			this.lbGeschlecht0.Text = "Geschlecht:";
			// 
			// rbWeiblich
			// 
			this.rbWeiblich.Location = new System.Drawing.Point(296, 112);
			this.rbWeiblich.Text = "Weiblich";
			// 
			// rbMaennlich
			// 
			this.rbMaennlich.Location = new System.Drawing.Point(208, 112);
			this.rbMaennlich.Text = "Männlich";
			// 
			// lbKnochenbau0
			// 
			this.lbKnochenbau0.Location = new System.Drawing.Point(200, 16);
			this.lbKnochenbau0.Size = new System.Drawing.Size(80, 20);
			this.lbKnochenbau0.Text = "Knochenbau:";
			// 
			// cbKnochenbau
			// 
			this.cbKnochenbau.Items.Add("Leicht");
			this.cbKnochenbau.Items.Add("Mittel");
			this.cbKnochenbau.Items.Add("Schwer");
			this.cbKnochenbau.Location = new System.Drawing.Point(336, 16);
			this.cbKnochenbau.Size = new System.Drawing.Size(112, 23);
			// 
			// tpBerechnung
			// 
			this.tpBerechnung.Controls.Add(this.panel2);
			this.tpBerechnung.Location = new System.Drawing.Point(4, 24);
			this.tpBerechnung.Size = new System.Drawing.Size(456, 188);
			this.tpBerechnung.Text = "Berechnung";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.panel2.Controls.Add(this.lbAmputierteKoerperteile);
			this.panel2.Controls.Add(this.lbAmputierteKoerperteile1);
			this.panel2.Controls.Add(this.lbM);
			this.panel2.Controls.Add(this.lbKG);
			this.panel2.Controls.Add(this.lbKnochenbau);
			this.panel2.Controls.Add(this.lbGroesse);
			this.panel2.Controls.Add(this.lbAlter);
			this.panel2.Controls.Add(this.lbGewicht);
			this.panel2.Controls.Add(this.lbGeschlecht);
			this.panel2.Controls.Add(this.lbName);
			this.panel2.Controls.Add(this.lbAngaben);
			this.panel2.Controls.Add(this.lbGeschlecht1);
			this.panel2.Controls.Add(this.lbKnochenbau1);
			this.panel2.Controls.Add(this.lbAlter1);
			this.panel2.Controls.Add(this.btZurueck1);
			this.panel2.Controls.Add(this.btBerechnen);
			this.panel2.Controls.Add(this.lbName1);
			this.panel2.Controls.Add(this.lbGroesse1);
			this.panel2.Controls.Add(this.lbGewicht1);
			this.panel2.Location = new System.Drawing.Point(0, (-2));
			this.panel2.Size = new System.Drawing.Size(448, 192);
			// 
			// lbAmputierteKoerperteile
			// 
			this.lbAmputierteKoerperteile.Location = new System.Drawing.Point(152, 136);
			this.lbAmputierteKoerperteile.Text = "-";
			// 
			// lbAmputierteKoerperteile1
			// 
			this.lbAmputierteKoerperteile1.Location = new System.Drawing.Point(16, 136);
			this.lbAmputierteKoerperteile1.Size = new System.Drawing.Size(136, 20);
			this.lbAmputierteKoerperteile1.Text = "Amputierte Körperteile:";
			// 
			// lbM
			// 
			this.lbM.Location = new System.Drawing.Point(136, 72);
			this.lbM.Size = new System.Drawing.Size(40, 20);
			this.lbM.Text = "m";
			// 
			// lbKG
			// 
			this.lbKG.Location = new System.Drawing.Point(360, 72);
			this.lbKG.Size = new System.Drawing.Size(40, 20);
			this.lbKG.Text = "kg";
			// 
			// lbKnochenbau
			// 
			this.lbKnochenbau.Location = new System.Drawing.Point(96, 104);
			this.lbKnochenbau.Size = new System.Drawing.Size(128, 20);
			this.lbKnochenbau.Text = "-";
			// 
			// lbGroesse
			// 
			this.lbGroesse.Location = new System.Drawing.Point(96, 72);
			this.lbGroesse.Size = new System.Drawing.Size(32, 20);
			this.lbGroesse.Text = "-";
			// 
			// lbAlter
			// 
			this.lbAlter.Location = new System.Drawing.Point(312, 40);
			this.lbAlter.Size = new System.Drawing.Size(128, 20);
			this.lbAlter.Text = "-";
			// 
			// lbGewicht
			// 
			this.lbGewicht.Location = new System.Drawing.Point(320, 72);
			this.lbGewicht.Size = new System.Drawing.Size(32, 20);
			this.lbGewicht.Text = "-";
			// 
			// lbGeschlecht
			// 
			this.lbGeschlecht.Location = new System.Drawing.Point(312, 104);
			this.lbGeschlecht.Size = new System.Drawing.Size(128, 20);
			this.lbGeschlecht.Text = "-";
			// 
			// lbName
			// 
			this.lbName.Location = new System.Drawing.Point(96, 40);
			this.lbName.Size = new System.Drawing.Size(120, 20);
			this.lbName.Text = "-";
			// 
			// lbAngaben
			// 
			this.lbAngaben.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbAngaben.Location = new System.Drawing.Point(8, 8);
			this.lbAngaben.Size = new System.Drawing.Size(200, 24);
			this.lbAngaben.Text = "Sind alle Angaben korrekt?";
			// 
			// lbGeschlecht1
			// 
			this.lbGeschlecht1.Location = new System.Drawing.Point(240, 104);
			this.lbGeschlecht1.Size = new System.Drawing.Size(72, 20);
			this.lbGeschlecht1.Text = "Geschlecht:";
			// 
			// lbKnochenbau1
			// 
			this.lbKnochenbau1.Location = new System.Drawing.Point(16, 104);
			this.lbKnochenbau1.Size = new System.Drawing.Size(88, 20);
			this.lbKnochenbau1.Text = "Knochenbau:";
			// 
			// lbAlter1
			// 
			this.lbAlter1.Location = new System.Drawing.Point(240, 40);
			this.lbAlter1.Size = new System.Drawing.Size(56, 20);
			this.lbAlter1.Text = "Alter:";
			// 
			// btZurueck1
			// 
			this.btZurueck1.Location = new System.Drawing.Point(288, 152);
			this.btZurueck1.Size = new System.Drawing.Size(72, 24);
			this.btZurueck1.Text = "Zurück";
			this.btZurueck1.Click += new System.EventHandler(this.btZurueck1_Click);
			// 
			// btBerechnen
			// 
			this.btBerechnen.Location = new System.Drawing.Point(368, 152);
			this.btBerechnen.Size = new System.Drawing.Size(72, 24);
			this.btBerechnen.Text = "Weiter";
			this.btBerechnen.Click += new System.EventHandler(this.btBerechnen_Click_1);
			// 
			// lbName1
			// 
			this.lbName1.Location = new System.Drawing.Point(16, 40);
			this.lbName1.Size = new System.Drawing.Size(56, 20);
			this.lbName1.Text = "Name:";
			// 
			// lbGroesse1
			// 
			this.lbGroesse1.Location = new System.Drawing.Point(16, 72);
			this.lbGroesse1.Size = new System.Drawing.Size(56, 20);
			this.lbGroesse1.Text = "Groesse:";
			// 
			// lbGewicht1
			// 
			this.lbGewicht1.Location = new System.Drawing.Point(240, 72);
			this.lbGewicht1.Size = new System.Drawing.Size(56, 20);
			this.lbGewicht1.Text = "Gewicht:";
			// 
			// tpAuswertung
			// 
			this.tpAuswertung.Controls.Add(this.panel3);
			this.tpAuswertung.Location = new System.Drawing.Point(4, 24);
			this.tpAuswertung.Size = new System.Drawing.Size(456, 188);
			this.tpAuswertung.Text = "Auswertung";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.btSpeichern);
			this.panel3.Controls.Add(this.lbAuswertungF);
			this.panel3.Controls.Add(this.lbAuss);
			this.panel3.Controls.Add(this.btZurueck2);
			this.panel3.Controls.Add(this.btBeenden);
			this.panel3.Location = new System.Drawing.Point(0, (-2));
			this.panel3.Size = new System.Drawing.Size(448, 192);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Black;
			this.panel4.Controls.Add(this.lbHinweis);
			this.panel4.Location = new System.Drawing.Point(288, 32);
			this.panel4.Size = new System.Drawing.Size(152, 64);
			// 
			// lbHinweis
			// 
			this.lbHinweis.ForeColor = System.Drawing.Color.Red;
			this.lbHinweis.Location = new System.Drawing.Point(8, 0);
			this.lbHinweis.Size = new System.Drawing.Size(144, 64);
			this.lbHinweis.Text = "Bitte beachte, dass der Kalorienbedarf sich auf den Grundbedarf im Ruhezustand be" +
				"zieht!";
			// 
			// btSpeichern
			// 
			this.btSpeichern.Location = new System.Drawing.Point(288, 112);
			this.btSpeichern.Size = new System.Drawing.Size(152, 24);
			this.btSpeichern.Text = "Daten speichern";
			this.btSpeichern.Click += new System.EventHandler(this.btSpeichern_Click);
			// 
			// lbAuswertungF
			// 
			this.lbAuswertungF.ForeColor = System.Drawing.Color.Black;
			this.lbAuswertungF.Location = new System.Drawing.Point(8, 40);
			this.lbAuswertungF.Size = new System.Drawing.Size(272, 136);
			this.lbAuswertungF.Text = "-";
			// 
			// lbAuss
			// 
			this.lbAuss.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbAuss.Location = new System.Drawing.Point(8, 8);
			this.lbAuss.Size = new System.Drawing.Size(152, 24);
			this.lbAuss.Text = "Deine Auswertung:";
			// 
			// btZurueck2
			// 
			this.btZurueck2.Location = new System.Drawing.Point(288, 152);
			this.btZurueck2.Size = new System.Drawing.Size(72, 24);
			this.btZurueck2.Text = "Zurück";
			this.btZurueck2.Click += new System.EventHandler(this.btZurueck2_Click);
			// 
			// btBeenden
			// 
			this.btBeenden.Location = new System.Drawing.Point(368, 152);
			this.btBeenden.Size = new System.Drawing.Size(72, 24);
			this.btBeenden.Text = "Beenden";
			this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "BmiRechner-Datei|*.bmir";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = "doc1";
			// 
			// btDatenO
			// 
			this.btDatenO.Size = new System.Drawing.Size(104, 32);
			this.btDatenO.Text = "Daten";
			this.btDatenO.Click += new System.EventHandler(this.btDatenO_Click);
			// 
			// btBerechnungO
			// 
			this.btBerechnungO.Location = new System.Drawing.Point(104, 0);
			this.btBerechnungO.Size = new System.Drawing.Size(104, 32);
			this.btBerechnungO.Text = "Berechnung";
			this.btBerechnungO.Click += new System.EventHandler(this.btBerechnungO_Click);
			// 
			// btAuswertungO
			// 
			this.btAuswertungO.Location = new System.Drawing.Point(208, 0);
			this.btAuswertungO.Size = new System.Drawing.Size(104, 32);
			this.btAuswertungO.Text = "Auswertung";
			this.btAuswertungO.Click += new System.EventHandler(this.btAuswertungO_Click);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.panel5.Location = new System.Drawing.Point(312, 8);
			this.panel5.Size = new System.Drawing.Size(152, 24);
			// 
			// tBMI
			// 
			this.tBMI.Enabled = true;
			this.tBMI.Tick += new System.EventHandler(this.tBMI_Tick);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.panel6.Location = new System.Drawing.Point((-8), 216);
			this.panel6.Size = new System.Drawing.Size(472, 16);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.panel7.Location = new System.Drawing.Point(456, 32);
			this.panel7.Size = new System.Drawing.Size(24, 184);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.panel8.Location = new System.Drawing.Point((-16), 32);
			this.panel8.Size = new System.Drawing.Size(24, 184);
			// 
			// Form1
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.ClientSize = new System.Drawing.Size(490, 227);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.btAuswertungO);
			this.Controls.Add(this.btBerechnungO);
			this.Controls.Add(this.btDatenO);
			this.Controls.Add(this.tc);
			this.Text = "BMI";
			this.Load += new System.EventHandler(this.Form1_Load);
		}
		#endregion

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		static void Main()
		{
			// Runs the message loop until the form closes, for example through btBeenden_Click.
			Application.Run(new Form1());
		}

		private void btBerechnen_Click(object sender, System.EventArgs e)
		{
			double dGewicht = Double.Parse(tbGewicht.Text);
			double dGroesse = Double.Parse(tbGroesse.Text);
			double dBMI = dGewicht / (dGroesse * dGroesse) * 10000;
			lbAuswertungF.Text = "Hallo " + tbName.Text + ", \nDein BMI beträgt " + dBMI.ToString();
		}

		/// <summary>
		/// A local dialog is used instead of the openFileDialog field, so the field's filter does
		/// not apply. FilterIndex is 1-based, so 2 preselects "All files".
		/// </summary>
		private void btDateiLaden_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "BmiRechner-Datei (*.bmir)|*.bmir|All files (*.*)|*.*";
			openFileDialog.FilterIndex = 2;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				System.IO.StreamReader sr = new System.IO.StreamReader(openFileDialog.FileName);
				// Lines are read in the same order btSpeichern_Click writes them: name, age,
				// height, weight, bone-build index, gender.
				tbName.Text = sr.ReadLine();
				tbAlter.Text = sr.ReadLine();
				tbGroesse.Text = sr.ReadLine();
				tbGewicht.Text = sr.ReadLine();
				// The fifth line must be an index into the three cbKnochenbau items (0 to 2).
				cbKnochenbau.SelectedIndex = Convert.ToInt32(sr.ReadLine());
				string sGeschlecht = sr.ReadLine();
				// Any gender text other than exactly "Männlich", including a missing line, selects
				// female.
				if (sGeschlecht == "Männlich")
					rbMaennlich.Checked = true;
				else
					rbWeiblich.Checked = true;
				sr.Close();
			}
		}

		/// <summary>
		/// Resets cbKnochenbau to index 0 ("Leicht") rather than clearing it.
		/// cbAmputierteKoerperteile keeps its selection. Both radio buttons are unchecked, so
		/// Weiter refuses to continue until a gender is chosen again.
		/// </summary>
		private void btLoeschen_Click(object sender, System.EventArgs e)
		{
			tbName.Text = "";
			tbAlter.Text = "";
			tbGroesse.Text = "";
			tbGewicht.Text = "";
			cbKnochenbau.SelectedIndex = 0;
			rbMaennlich.Checked = false;
			rbWeiblich.Checked = false;
		}

		private void btWDaten_Click(object sender, System.EventArgs e)
		{
			int iAlter;
			double dGroesse, dGewicht;
			// Checks emptiness first and number format second. A blank field therefore gets the
			// "fill all fields" message, not the number message. The amputation box is not
			// checked, so with no selection its SelectedIndex of -1 reaches
			// setAmputierteKoerperteile.
			if (tbGewicht.Text == "" || tbGroesse.Text == "" || tbName.Text == "" || tbAlter.Text == "" || cbKnochenbau.SelectedIndex == -1 || !(rbMaennlich.Checked || rbWeiblich.Checked))

				MessageBox.Show("Bitte alle Felder aufüllen!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			else if (!Int32.TryParse(tbAlter.Text, out iAlter) || !Double.TryParse(tbGroesse.Text, out dGroesse) || !Double.TryParse(tbGewicht.Text, out dGewicht))
				MessageBox.Show("Bitte Alter, Groesse und Gewicht als Zahl eingeben!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			else
			{
				pBMI.setVorname(tbName.Text);
				pBMI.setAlter(iAlter);
				pBMI.setGroesse(dGroesse);
				// Runs after setGroesse and before getGroesse, so lbGroesse on tab 1 shows the
				// height as pBMI holds it after this call.
				pBMI.umrechnenGroesse();
				pBMI.setGewicht(dGewicht);
				pBMI.setKnochenbau(cbKnochenbau.SelectedIndex);
				pBMI.setMaennlich(rbMaennlich.Checked);
				pBMI.setWeiblich(rbWeiblich.Checked);
				pBMI.setAmputierteKoerperteile(cbAmputierteKoerperteile.SelectedIndex);
				tc.SelectedIndex = 1;
				lbName.Text = pBMI.getVorname();
				lbAlter.Text = Convert.ToString(pBMI.getAlter());
				lbGroesse.Text = Convert.ToString(pBMI.getGroesse());
				lbGewicht.Text = Convert.ToString(pBMI.getGewicht());
				// The tab 1 labels for bone build, gender and amputation show texts produced by
				// pBMI, not the raw combo box or radio button values.
				lbKnochenbau.Text = pBMI.getbestimmeKnochenFaktor();
				lbGeschlecht.Text = pBMI.getbestimmeGeschlechtsFaktor();
				lbAmputierteKoerperteile.Text = pBMI.getbestimmeAmputierteKoerperteile();
				// These setters get the parsed values exactly as entered, after the labels have
				// been filled. They run only on this accepted path.
				pBMI.setGroesseCM(dGroesse);
				pBMI.setGewichtCM(dGewicht);
				pBMI.setAlterCM(iAlter);
			}
		}

		private void btZurueck1_Click(object sender, System.EventArgs e)
		{
			tc.SelectedIndex = 0;
		}

		/// <summary>
		/// The evaluation comes from whatever pBMI holds at this moment. If tab 1 is reached
		/// through btBerechnungO without an accepted Weiter, that is pBMI's state from earlier or
		/// its initial state.
		/// </summary>
		private void btBerechnen_Click_1(object sender, System.EventArgs e)
		{
			tc.SelectedIndex = 2;
			lbAuswertungF.Text = pBMI.erzeugeAuswertung();
		}

		private void btBeenden_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btZurueck2_Click(object sender, System.EventArgs e)
		{
			tc.SelectedIndex = 1;
		}

		/// <summary>
		/// As with loading, a local dialog is used instead of the saveFileDialog field.
		/// </summary>
		private void btSpeichern_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "BMI-Datei | .bmir";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
				if (saveFileDialog.FileName.Length > 0)
				{
					// Passing false overwrites an existing file. Unicode writes UTF-16 with a byte
					// order mark, which the StreamReader in btDateiLaden_Click detects when
					// reading.
					using (System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Unicode))
					{
						sw.WriteLine(tbName.Text);
						sw.WriteLine(tbAlter.Text);
						sw.WriteLine(tbGroesse.Text);
						sw.WriteLine(tbGewicht.Text);
						sw.WriteLine(Convert.ToString(cbKnochenbau.SelectedIndex));
						// Unlike the first five lines, this line comes from pBMI rather than from
						// the form controls. It reflects the gender from the last accepted Weiter,
						// and loading recognises only "Männlich".
						sw.WriteLine(pBMI.getbestimmeGeschlechtsFaktor());
					}
				}
		}

		private void btDatenO_Click(object sender, System.EventArgs e)
		{
			tc.SelectedIndex = 0;
		}

		private void btBerechnungO_Click(object sender, System.EventArgs e)
		{
			tc.SelectedIndex = 1;
		}

		private void btAuswertungO_Click(object sender, System.EventArgs e)
		{
			tc.SelectedIndex = 2;
		}

		/// <summary>
		/// Polls the selected tab on every tick instead of reacting to tab changes. The three
		/// branches are mutually exclusive: the active button gets a bold 10-point font on
		/// MediumSpringGreen, and the others get a regular 8.25-point font on Aquamarine. New Font
		/// objects are created on every tick.
		/// </summary>
		private void tBMI_Tick(object sender, System.EventArgs e)
		{
			if (tc.SelectedIndex == 0)
			{
				btDatenO.BackColor = Color.MediumSpringGreen;
				btDatenO.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
				btBerechnungO.BackColor = Color.Aquamarine;
				btBerechnungO.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
				btAuswertungO.BackColor = Color.Aquamarine;
				btAuswertungO.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
			}
			if (tc.SelectedIndex == 1)
			{
				btBerechnungO.BackColor = Color.MediumSpringGreen;
				btBerechnungO.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
				btDatenO.BackColor = Color.Aquamarine;
				btDatenO.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
				btAuswertungO.BackColor = Color.Aquamarine;
				btAuswertungO.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
			}
			if (tc.SelectedIndex == 2)
			{
				btAuswertungO.BackColor = Color.MediumSpringGreen;
				btAuswertungO.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
				btDatenO.BackColor = Color.Aquamarine;
				btDatenO.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
				btBerechnungO.BackColor = Color.Aquamarine;
				btBerechnungO.Font = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Regular);
			}
		}

		private void panel1_GotFocus(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Maximises the window on load, then shows a startup notice in a modal message box before
		/// the user can interact with the form.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
			MessageBox.Show("Pocket-PC Version von BMI-Rechner für Windows CE .Net2 aufwärts. \nDiese Software ist Cardware. \nEntwickler: Jan K. & Tom B. \nAdresse: Beispielweg 1, 12345 Beispielstadt");
		}
	}
}
