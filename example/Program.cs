// Does Unity's part for AnaScript: builds the scene, calls Awake and Start, then turns each typed
// line into a button click, a key, a pause or a wait, runs one frame and prints what a player sees.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Names of AnaScript methods that a one-word line sends through SendMessage. A line with more
	/// words never matches, because tek is then empty.
	/// </summary>
	static readonly string[] Dugmeler = { "Bir", "iki", "uc", "dort", "bes", "alti", "yedi", "sekiz", "dokuz", "on", "YumurtaTiklandi", "OyuncakTiklandi", "Toys", "Play", "Ileri", "Geri", "LevelAtla", "Magaza" };

	static void Main(string[] args)
	{
		// Invariant culture makes double.TryParse read "0.5" and makes scaleFactor print with a
		// dot, whatever the machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		if (args.Length > 0)
		{
			// Setting filePath also drops the cached values, so Awake and Start read this file.
			PlayerPrefs.filePath = args[0];
		}
		Sahne sahne = new Sahne();
		sahne.Baslat();
		sahne.Kare();
		Yaz(sahne.oyun);
		while (Application.isPlaying)
		{
			// End of input counts as quit, so a piped script ends the loop instead of reading
			// null.
			string satir = Console.ReadLine() ?? "quit";
			string[] kelimeler = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			string komut = kelimeler.Length > 0 ? kelimeler[0] : "";
			// tek holds the command only when the line has one word, so "back now" falls through
			// to unknown.
			string tek = kelimeler.Length == 1 ? komut : "";
			double sayi = 0;
			// sayili needs exactly two words with a numeric second one: "wait 1.5" advances the
			// clock 1500 ms, while "wait" alone is unknown.
			bool sayili = kelimeler.Length == 2 && double.TryParse(kelimeler[1], out sayi);
			if (Dugmeler.Contains(tek))
			{
				sahne.oyun.SendMessage(komut);
			}
			else if (komut == "wait" && sayili)
			{
				Time.Advance(sayi);
			}
			else if (komut == "height" && sayili)
			{
				// The cast truncates: "height 899.9" sets 899.
				Screen.height = (int)sayi;
			}
			else if (tek == "back")
			{
				Input.keyDown = KeyCode.Escape;
			}
			else if (tek == "pause" || tek == "resume")
			{
				sahne.oyun.OnApplicationPause(tek == "pause");
			}
			else if (tek == "quit")
			{
				Application.Quit();
			}
			else
			{
				Console.WriteLine("unknown: \"" + satir + "\"; try a button's name, wait S, back, pause, resume, height N or quit");
				// Skipping the frame and the printout leaves the game untouched by a mistyped
				// line.
				continue;
			}
			// Each accepted line runs one frame, which also releases the key and, after a quit,
			// calls OnApplicationQuit.
			sahne.Kare();
			// After quit the state is not printed and the while condition ends the loop.
			if (Application.isPlaying)
			{
				Yaz(sahne.oyun);
			}
		}
	}

	static void Yaz(AnaScript oyun)
	{
		// Only index 0 of Saklanicaklar and of Level is read.
		Console.WriteLine("== " + oyun.LevelYazisi2.text + " | canvas scale " + oyun.ekranayari.scaleFactor + " | field " + Gorunur(oyun.Saklanicaklar[0]) + " | level panels " + Gorunur(oyun.Level[0]));
		if (oyun.Level[0].activeSelf)
		{
			Console.WriteLine("   " + oyun.LevelYazisi.text);
		}
		Console.WriteLine("   slots: " + string.Join(", ", oyun.EtraftakiYumurtalar.Select((slot, i) => i + " " + Resim(slot))));
		Console.WriteLine("   egg " + Gorunur(oyun.Yumurta) + " " + Resim(oyun.Yumurta) + " | toy " + Gorunur(oyun.Oyuncak) + " " + Resim(oyun.Oyuncak) + " | light " + Gorunur(oyun.Isik));
		if (oyun.toys)
		{
			// Only active album views are listed; any colour other than exact white prints as
			// black.
			Console.WriteLine("   album page " + oyun.OyuncakKontrol[3].GetComponent<Text>().text + ": " + string.Join(", ", oyun.OyuncakGorunumler.Where(g => g.activeSelf).Select(g => g.GetComponent<Image>().sprite.name + (g.GetComponent<Image>().color.Equals(Color.white) ? " white" : " black"))));
		}
	}

	static string Gorunur(GameObject nesne)
	{
		return nesne.activeSelf ? "shown" : "hidden";
	}

	static string Resim(GameObject nesne)
	{
		Vector2 boyut = nesne.GetComponent<RectTransform>().sizeDelta;
		// A slot with no sprite prints "none".
		return (nesne.GetComponent<Image>().sprite?.name ?? "none") + " " + boyut.x + "x" + boyut.y;
	}
}
