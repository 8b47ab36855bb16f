/*
 * Holds one person's inputs, which are set through setters, and derives from them a BMI, an ideal
 * weight, a percentage deviation, a weight category and a calorie estimate, then joins them into
 * one German text report. The body mass is first scaled up by an amputation factor, so the BMI and
 * the deviation use the mass the person would have with the missing part. The BMI divides by the
 * square of the stored height, so umrechnenGroesse must run once after setGroesse when the height
 * was given in centimetres. The calorie figure reads its own height, weight and age fields, filled
 * by the ...CM setters.
 */
namespace BMI
{
	public class BMI
	{
		private string vorname;
		private int alter;
		private double groesse;
		private double gewicht;
		private int knochenbau;
		private bool maennlich;
		private bool weiblich;
		private double kalorienbedarf;
		private double groesseCM;
		private double gewichtCM;
		private double alterCM;
		private int amputierteKoerperteile;


		public void setAmputierteKoerperteile (int amputierteKoerperteile)
		{
			this.amputierteKoerperteile = amputierteKoerperteile;
		}

		public void setVorname(string vorname)
		{
			this.vorname = vorname;
		}

		public void setAlter(int alter)
		{
			this.alter = alter;
		}

		public void setGroesse(double groesse)
		{
			this.groesse = groesse;
		}

		public void setGewicht(double gewicht)
		{
			this.gewicht = gewicht;
		}

		public void setKnochenbau(int knochenbau)
		{
			this.knochenbau = knochenbau;
		}

		public void setMaennlich(bool maennlich)
		{
			this.maennlich = maennlich;
		}

		public void setWeiblich(bool weiblich)
		{
			this.weiblich = weiblich;
		}

		public string getVorname()
		{
			return this.vorname;
		}

		public double getAlter()
		{
			return this.alter;
		}

		public double getGroesse()
		{
			return this.groesse;
		}

		public double getGewicht()
		{
			return this.gewicht;
		}

		/// <summary>
		/// Divides the stored height by 100 in place, so 180 becomes 1.8; each further call divides
		/// again.
		/// </summary>
		public void umrechnenGroesse()
		{
			this.groesse = this.groesse / 100;
		}

		public double bestimmeAltersFaktor()
		{
			double Altersfaktor;
			// Ages up to and including 20 get 0.9.
			if (alter <= 20)
				Altersfaktor = 0.9;
			else
				Altersfaktor = 1;

			return Altersfaktor;
		}

		/// <summary>
		/// Maps knochenbau 0, 1 and 2 to 0.95, 1.00 and 1.05; any other value returns 0, which
		/// makes the ideal weight 0.
		/// </summary>
		public double bestimmeKnochenFaktor()
		{
			double Knochenfaktor =0;
			switch (knochenbau)
			{
				case 0: 
					Knochenfaktor = 0.95;
					break;
				case 1:
					Knochenfaktor = 1.00;
					break;
				case 2:
					Knochenfaktor = 1.05;
					break;

			}
			return Knochenfaktor;


		}

		/// <summary>
		/// Returns the fraction of body mass for the missing part, with indices matching
		/// getbestimmeAmputierteKoerperteile, e.g. 4 (Oberschenkel) gives 0.187; 0 or any unknown
		/// index gives 0, meaning no correction.
		/// </summary>
		public double bestimmeAmputierteKoerperteileFaktor()
		{
			double AmputationsFaktor =0;
			switch (amputierteKoerperteile)
			{
				case 0:
					AmputationsFaktor = 0;
					break;
				case 1:
					AmputationsFaktor = 0.066;
					break;
				case 2:
					AmputationsFaktor = 0.031;
					break;
				case 3:
					AmputationsFaktor = 0.008;
					break;
				case 4:
					AmputationsFaktor = 0.187;
					break;
				case 5:
					AmputationsFaktor = 0.071;
					break;
				case 6:
					AmputationsFaktor = 0.018;
					break;
			}
			return AmputationsFaktor;
		}

		public double bestimmeGeschlechtsFaktor()
		{
			double Geschlechtsfaktor;
			if (maennlich == true)
				Geschlechtsfaktor = 1.00;
			else
				Geschlechtsfaktor = 0.95;

			return Geschlechtsfaktor;
		}

		public double berechneTheoretischeMasse()
		{
			// Das Gewicht, dass eine entsprechende Person ohne entsprechende Amputation wiegen würde
			double TheoFaktor;
			double TheoMasse;
			// Example: 70 kg with index 1 gives a factor of 1/(1-0.066) ≈ 1.0707, so the
			// theoretical mass is about 74.95 kg.
			TheoFaktor = 1/(1-bestimmeAmputierteKoerperteileFaktor());
			TheoMasse = this.gewicht * TheoFaktor;
			return TheoMasse;
		}

		public double berechneBMI()
		{
			double BMI, theoretischeMasse;
			theoretischeMasse = berechneTheoretischeMasse();
			// The height must already be in metres: 74.95 / (1.8 * 1.8 = 3.24) ≈ 23.13.
			BMI = theoretischeMasse/ (this.groesse * this.groesse);
			return BMI;
			
		}

		public double berechneIdealgewicht()
		{
			double IG;
			// Example: 1.8 m, bone index 1, age over 20 and male gives 3.24 * 22.5 * 1 * 1 * 1 =
			// 72.9 kg.
			IG = (this.groesse * this.groesse * 22.5) * bestimmeKnochenFaktor() * bestimmeAltersFaktor () * bestimmeGeschlechtsFaktor();
			return IG;
		}

		public string bestimmeIdealgewichtsFaktor()
		{
			string IGFaktor="";
			// Bands are tested from the outside in (above 30, above 10, below -30, below -10,
			// otherwise ideal), and each test recomputes the deviation.
			if (berechneAbweichung() > 30)
				IGFaktor = "Starkes Übergewicht";
			else
				if (berechneAbweichung() > 10)
					IGFaktor = "Leichtes Übergewicht";
				else
					if (berechneAbweichung() < -30)
						IGFaktor = "Starkes Untergewicht";
					else
						if (berechneAbweichung() < -10)
							IGFaktor = "Leichtes Untergewicht";
						else
							if (berechneAbweichung() <= 10)
								IGFaktor = "Idealgewicht";

			return IGFaktor;

		}

		public double berechneAbweichung()
		{
			// Compares the theoretical mass, not the raw weight, with the ideal weight: (74.95 -
			// 72.9) / 72.9 * 100 ≈ 2.8 %, which falls in the Idealgewicht band.
			double Abweichung = (berechneTheoretischeMasse() - berechneIdealgewicht())/ berechneIdealgewicht() * 100;
			return Abweichung;


		}

		public string getbestimmeKnochenFaktor()
		{
			string textKnochen = "-";
			switch (knochenbau)
			{
				case 0:
					textKnochen = "Leicht";
					break;
				case 1:
					textKnochen = "Normal";
					break;
				case 2:
					textKnochen = "Schwer";
					break;
			}
			return textKnochen;
		}

		public string getbestimmeGeschlechtsFaktor()
		{
			string textGeschlecht;
			// Any state other than maennlich being true is reported as female.
			if (maennlich == true)
				textGeschlecht = "Männlich";
			else
				textGeschlecht = "Weiblich";

			return textGeschlecht;
		}
		public string getbestimmeAmputierteKoerperteile()
		{
			string textAmputation = "-";
			switch (amputierteKoerperteile)
			{
				case 0:
					textAmputation = "-";
					break;
				case 1:
					textAmputation = "Oberarm";
					break;
				case 2:
					textAmputation = "Unterarm";
					break;
				case 3:
					textAmputation = "Hand";
					break;
				case 4:
					textAmputation = "Oberschenkel";
					break;
				case 5:
					textAmputation = "Unterschenkel";
					break;
				case 6:
					textAmputation = "Fuß";
					break;
			}
			return textAmputation;
		}


		public void setGroesseCM(double groesseCM)
		{
			this.groesseCM = groesseCM;
		}

		public void setGewichtCM(double gewichtCM)
		{
			this.gewichtCM = gewichtCM;
		}

		public void setAlterCM(double alterCM)
		{
			this.alterCM = alterCM;
		}

		public double berechneKalorienbedarf ()
		{
			// Only weiblich selects the female coefficients; if neither flag is set, the male
			// formula applies. Example, male, 80 kg, 180 cm, 30 years: 66.47 + 1096 + 900 - 204 =
			// 1858.47 kcal.
			if (weiblich == true)
				kalorienbedarf = 655.1 + 9.6 * gewichtCM + 1.8*groesseCM - 4.7*alterCM;
			else
				kalorienbedarf = 66.47 + 13.7*gewichtCM + 5*groesseCM - 6.8*alterCM;

			return kalorienbedarf;



		}

		public string erzeugeAuswertung()
		{
			string auswertung;
			// BMI, ideal weight and deviation are shown with two decimals through {0:f}, while the
			// calorie value is appended unformatted; calling berechneKalorienbedarf here also
			// overwrites the kalorienbedarf field.
			auswertung = "Hallo " + 
				this.vorname + ", deine Auswertung:\n\nBMI:               " + 
				string.Format("{0:f}",berechneBMI()) + 
				"\nIdealgewicht: " 
				+ string.Format("{0:f}",berechneIdealgewicht()) + " kg\nAbweichung:  " 
				+ string.Format("{0:f}",berechneAbweichung()) + " %\nKommentar:    " 
				+ this.bestimmeIdealgewichtsFaktor() + "\nBenötigter Kaloriebedarf: "
				+ this.berechneKalorienbedarf() + " kcal";

			return auswertung;
		}




	}
}
