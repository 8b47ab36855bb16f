/*
 * Tests Form1 through reflection. Get reads a private control field by name and casts it. Click
 * calls the protected Control.OnClick on a button. Each test fills the Daten fields, clicks
 * through, and then compares tab index, label texts and button styles. Texts are compared under
 * the invariant culture, which the constructor sets.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BMI.Tests
{
	// Drives the window as a user does: sets the controls, then raises each button's Click
	// event, so that the wiring in InitializeComponent is tested too. A message box is closed
	// by a timer; the paths that open a file dialog are not driven here.
	public class Form1Tests
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets its own window, and
		/// text and tab state never carry over.
		/// </summary>
		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		}

		private T Get<T>(string name)
		{
			// GetField returns null for an unknown name, so a misspelt control name fails with a
			// NullReferenceException, and a wrong T fails with an InvalidCastException.
			return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private void Click(string button)
		{
			// Invoke wraps any exception that a Click handler throws in a
			// TargetInvocationException.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Get<Button>(button), new object[] { EventArgs.Empty });
		}

		// Clicks the button and closes the message box that it opens; returns the box's caption.
		private string ClickAndCloseTheMessageBox(string button)
		{
			string caption = null;
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
			closer.Interval = 100;
			// A WinForms timer ticks only while a message loop runs, and the modal box runs one.
			// The last form in Application.OpenForms is taken to be the box.
			closer.Tick += delegate
			{
				Form box = Application.OpenForms[Application.OpenForms.Count - 1];
				caption = box.Text;
				box.Close();
			};
			closer.Start();
			Click(button);
			// Stopped once Click returns, so the timer cannot close a later form; when no box
			// opened, caption stays null.
			closer.Stop();
			return caption;
		}

		/// <summary>
		/// A complete valid entry: 30 years, 170 cm, 65 kg, bone build index 1, female. Tests
		/// change single fields from here to reach one case.
		/// </summary>
		private void FillInAnna()
		{
			Get<TextBox>("tbName").Text = "Anna";
			Get<TextBox>("tbAlter").Text = "30";
			Get<TextBox>("tbGroesse").Text = "170";
			Get<TextBox>("tbGewicht").Text = "65";
			Get<ComboBox>("cbKnochenbau").SelectedIndex = 1;
			Get<RadioButton>("rbWeiblich").Checked = true;
		}

		[Fact]
		public void WeiterListsTheDataOnBerechnung()
		{
			FillInAnna();
			Get<ComboBox>("cbAmputierteKoerperteile").SelectedIndex = 4;
			Click("btWDaten");

			Assert.Equal(1, Get<TabControl>("tc").SelectedIndex);
			Assert.Equal("Anna", Get<Label>("lbName").Text);
			Assert.Equal("30", Get<Label>("lbAlter").Text);
			// Groesse is typed in cm and listed in m: 170 becomes 1.7.
			Assert.Equal("1.7", Get<Label>("lbGroesse").Text);
			Assert.Equal("65", Get<Label>("lbGewicht").Text);
			Assert.Equal("Normal", Get<Label>("lbKnochenbau").Text);
			Assert.Equal("Weiblich", Get<Label>("lbGeschlecht").Text);
			Assert.Equal("Oberschenkel", Get<Label>("lbAmputierteKoerperteile").Text);
		}

		[Fact]
		public void WeiterTakesHeightAndWeightWithDecimals()
		{
			FillInAnna();
			Get<TextBox>("tbGroesse").Text = "170.5";
			Get<TextBox>("tbGewicht").Text = "65.5";
			Click("btWDaten");
			Click("btBerechnen");

			Assert.Equal("1.705", Get<Label>("lbGroesse").Text);
			Assert.Equal("65.5", Get<Label>("lbGewicht").Text);
			// 65.5 kg over 1.705² = 2.907 m² gives 22.53.
			Assert.StartsWith("Hallo Anna, deine Auswertung:\n\nBMI:               22.53\n", Get<Label>("lbAuswertungF").Text);
		}

		// A number field that holds no number, or a choice left open, is not taken.
		[Theory]
		[InlineData("tbGewicht", "abc", 1, true)]
		[InlineData("tbAlter", "30.5", 1, true)]
		[InlineData("tbName", "Anna", -1, true)]
		[InlineData("tbName", "Anna", 1, false)]
		public void WeiterWarnsAndStaysOnDaten(string box, string text, int knochenbau, bool weiblich)
		{
			FillInAnna();
			Get<TextBox>(box).Text = text;
			Get<ComboBox>("cbKnochenbau").SelectedIndex = knochenbau;
			Get<RadioButton>("rbWeiblich").Checked = weiblich;

			Assert.Equal("Fehler!", ClickAndCloseTheMessageBox("btWDaten"));
			// The tab stays at 0 and lbName keeps its "-", so no data were listed.
			Assert.Equal(0, Get<TabControl>("tc").SelectedIndex);
			Assert.Equal("-", Get<Label>("lbName").Text);
		}

		[Fact]
		public void BerechnungWeiterShowsTheEvaluation()
		{
			FillInAnna();
			Click("btWDaten");
			Click("btBerechnen");

			Assert.Equal(2, Get<TabControl>("tc").SelectedIndex);
			// BMI is 65 / 1.7² = 22.49. Idealgewicht is 2.89 × 22.5 × 0.95 (the female factor in
			// BMITests) = 61.774 kg. Abweichung is 65 / 61.774 − 1 ≈ 5.22 %.
			Assert.Equal("Hallo Anna, deine Auswertung:\n\nBMI:               22.49\nIdealgewicht: 61.77 kg\n"
				+ "Abweichung:  5.22 %\nKommentar:    Idealgewicht\nBenötigter Kaloriebedarf: 1444.1 kcal",
				Get<Label>("lbAuswertungF").Text);
		}

		[Fact]
		public void EingabenLoeschenEmptiesTheFields()
		{
			FillInAnna();
			Get<ComboBox>("cbKnochenbau").SelectedIndex = 2;
			Click("btLoeschen");

			foreach (string box in new[] { "tbName", "tbAlter", "tbGroesse", "tbGewicht" })
				Assert.Equal("", Get<TextBox>(box).Text);
			Assert.Equal(0, Get<ComboBox>("cbKnochenbau").SelectedIndex);
			Assert.False(Get<RadioButton>("rbWeiblich").Checked);
		}

		[Fact]
		public void ButtonsChangeTheTabAndTheTimerMarksItsTopButton()
		{
			string[] top = { "btDatenO", "btBerechnungO", "btAuswertungO" };
			// The sequence visits every tab and uses both back buttons. tabs[i] is the tab that
			// clicks[i] must select.
			string[] clicks = { "btAuswertungO", "btZurueck2", "btZurueck1", "btBerechnungO", "btDatenO" };
			int[] tabs = { 2, 1, 0, 1, 0 };
			for (int i = 0; i < clicks.Length; i++)
			{
				Click(clicks[i]);
				Assert.Equal(tabs[i], Get<TabControl>("tc").SelectedIndex);
				// Raising tBMI's Tick directly runs its handler once without waiting for the
				// interval.
				typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(Get<System.Windows.Forms.Timer>("tBMI"), new object[] { EventArgs.Empty });
				for (int t = 0; t < top.Length; t++)
				{
					// Only the top button of the selected tab is bold and MediumSpringGreen; the
					// other two are Aquamarine.
					Assert.Equal(t == tabs[i], Get<Button>(top[t]).Font.Bold);
					Assert.Equal(t == tabs[i] ? Color.MediumSpringGreen : Color.Aquamarine, Get<Button>(top[t]).BackColor);
				}
			}
		}

		[Fact]
		public void BeendenClosesTheWindow()
		{
			Click("btBeenden");

			Assert.True(form.IsDisposed);
		}
	}
}
