using Xunit;

namespace BMI.Tests
{
	public class BMITests
	{
		// Sets a BMI the way Form1's "Weiter" does: Groesse in cm, then turned into m.
		private static BMI Person(int groesse, int gewicht, int alter, int knochenbau, bool maennlich, int amputiert)
		{
			BMI person = new BMI();
			person.setGroesse(groesse);
			// Must follow setGroesse: it turns the centimetres already set into metres, so 100
			// becomes 1 m.
			person.umrechnenGroesse();
			person.setGewicht(gewicht);
			person.setAlter(alter);
			person.setKnochenbau(knochenbau);
			person.setMaennlich(maennlich);
			person.setWeiblich(!maennlich);
			person.setAmputierteKoerperteile(amputiert);
			return person;
		}

		// 1 m, Mittel, 30 years, male: Idealgewicht 22.5 kg.
		[Theory]
		[InlineData(30, "Starkes Übergewicht")]
		[InlineData(25, "Leichtes Übergewicht")]
		[InlineData(23, "Idealgewicht")]
		[InlineData(20, "Leichtes Untergewicht")]
		[InlineData(15, "Starkes Untergewicht")]
		public void KommentarFollowsTheAbweichung(int gewicht, string kommentar)
		{
			// E.g. 25 kg lies 11% above 22.5 kg, 23 kg about 2% above.
			Assert.Equal(kommentar, Person(100, gewicht, 30, 1, true, 0).bestimmeIdealgewichtsFaktor());
		}

		// 2 m: 4 m² x 22.5 = 90 kg before the factors for bone build, age and sex.
		[Theory]
		[InlineData(30, 1, true, 90)]
		[InlineData(30, 0, true, 85.5)]
		[InlineData(30, 2, true, 94.5)]
		[InlineData(20, 1, true, 81)]
		[InlineData(21, 1, true, 90)]
		[InlineData(30, 1, false, 85.5)]
		public void IdealgewichtTakesTheFactors(int alter, int knochenbau, bool maennlich, double idealgewicht)
		{
			// Bone build 0 and 2 give 0.95 and 1.05 times, age 20 gives 0.9, female 0.95; compared
			// to 9 decimals.
			Assert.Equal(idealgewicht, Person(200, 80, alter, knochenbau, maennlich, 0).berechneIdealgewicht(), 9);
		}

		// The BMI is reckoned from the mass the person would have without the amputated part.
		[Theory]
		[InlineData(0, 0)]
		[InlineData(1, 0.066)]
		[InlineData(2, 0.031)]
		[InlineData(3, 0.008)]
		[InlineData(4, 0.187)]
		[InlineData(5, 0.071)]
		[InlineData(6, 0.018)]
		public void BMIAddsTheAmputatedPart(int amputiert, double anteil)
		{
			// E.g. part 4: 50 kg / (1 − 0.187) = 61.50 kg, so a BMI of 61.50 at 1 m.
			Assert.Equal(50 / (1 - anteil), Person(100, 50, 30, 1, true, amputiert).berechneBMI(), 9);
		}

		[Theory]
		[InlineData(false, 1444.1)]
		[InlineData(true, 1602.97)]
		public void KalorienbedarfFollowsTheFormulaOfEachSex(bool maennlich, double kalorienbedarf)
		{
			BMI person = Person(170, 65, 30, 1, maennlich, 0);
			// Person sets none of these values, so the Kalorienbedarf gets its own height, weight
			// and age here.
			person.setGroesseCM(170);
			person.setGewichtCM(65);
			person.setAlterCM(30);
			Assert.Equal(kalorienbedarf, person.berechneKalorienbedarf(), 9);
		}
	}
}
