// The scene that the Unity editor would hold, built in code: every public field that AnaScript
// uses, each array as long as the script indexes it, with blank placeholder art and sounds named
// by array and index. The example and the tests both run the game through this class.
using UnityEngine;
using UnityEngine.UI;

public class Sahne
{
	public readonly AnaScript oyun;

	public Sahne()
	{
		Application.isPlaying = true;
		oyun = new GameObject("AnaScript").AddComponent<AnaScript>();
		oyun.sesklipleri = new AudioClip[4];
		for (int i = 0; i < 4; i++)
		{
			oyun.sesklipleri[i] = new AudioClip { name = "sesklipleri[" + i + "]" };
		}
		oyun.ses = new GameObject("ses").AddComponent<AudioSource>();
		oyun.ToysButton = Nesne("ToysButton", true, 100).AddComponent<Button>();
		oyun.Yumurta = Nesne("Yumurta", true, 400);
		oyun.Yumurta2 = Nesne("Yumurta2", true, 400);
		oyun.Oyuncak = Nesne("Oyuncak", false, 100);
		oyun.Oyuncak2 = Nesne("Oyuncak2", false, 100);
		oyun.Isik = Nesne("Isik", false, 400);
		oyun.Saklanicaklar = Nesneler("Saklanicaklar", 14, true, 100);
		oyun.Level = Nesneler("Level", 7, false, 100);
		oyun.OyuncakGorunumler = Nesneler("OyuncakGorunumler", 12, false, 150);
		oyun.OyuncakKontrol = Nesneler("OyuncakKontrol", 4, false, 100);
		oyun.OyuncakKontrol[3].AddComponent<Text>();
		oyun.EtraftakiYumurtalar = Nesneler("EtraftakiYumurtalar", 10, true, 250);
		oyun.Arkaplanlar = Resimler("Arkaplanlar", 4);
		oyun.Arkaplan = Nesne("Arkaplan", true, 1000).GetComponent<Image>();
		oyun.Arkaplan.sprite = oyun.Arkaplanlar[0];
		oyun.LevelYazisi = Nesne("LevelYazisi", true, 100).AddComponent<Text>();
		oyun.LevelYazisi2 = Nesne("LevelYazisi2", true, 100).AddComponent<Text>();
		oyun.yumurta1 = Resimler("yumurta1", 5);
		oyun.yumurta2 = Resimler("yumurta2", 5);
		oyun.yumurta3 = Resimler("yumurta3", 5);
		oyun.yumurta4 = Resimler("yumurta4", 5);
		oyun.yumurta5 = Resimler("yumurta5", 5);
		oyun.yumurta6 = Resimler("yumurta6", 5);
		oyun.yumurta7 = Resimler("yumurta7", 5);
		oyun.yumurta8 = Resimler("yumurta8", 5);
		// Entry k is frame 0 of yumurta(k + 1), so that a slot's egg answers taps.
		oyun.RastgeleYumurtalar = new Sprite[] { oyun.yumurta1[0], oyun.yumurta2[0], oyun.yumurta3[0], oyun.yumurta4[0], oyun.yumurta5[0], oyun.yumurta6[0], oyun.yumurta7[0], oyun.yumurta8[0] };
		oyun.oyuncaklar = Resimler("oyuncaklar", 248);
		oyun.rastgelesayi = new int[11];
		oyun.ekranayari = new GameObject("Canvas").AddComponent<Canvas>();
	}

	public void Baslat()
	{
		oyun.SendMessage("Awake");
		oyun.SendMessage("Start");
	}

	// One frame: Update, then the pressed key is let go; once the game has quit, OnApplicationQuit.
	public void Kare()
	{
		oyun.SendMessage("Update");
		Input.keyDown = KeyCode.None;
		if (!Application.isPlaying)
		{
			oyun.SendMessage("OnApplicationQuit");
		}
	}

	static GameObject Nesne(string ad, bool aktif, int boyut)
	{
		GameObject nesne = new GameObject(ad);
		nesne.AddComponent<RectTransform>().sizeDelta = new Vector2(boyut, boyut);
		nesne.AddComponent<Image>();
		nesne.SetActive(aktif);
		return nesne;
	}

	static GameObject[] Nesneler(string ad, int sayi, bool aktif, int boyut)
	{
		GameObject[] nesneler = new GameObject[sayi];
		for (int i = 0; i < sayi; i++)
		{
			nesneler[i] = Nesne(ad + "[" + i + "]", aktif, boyut);
		}
		return nesneler;
	}

	static Sprite[] Resimler(string ad, int sayi)
	{
		Sprite[] resimler = new Sprite[sayi];
		for (int i = 0; i < sayi; i++)
		{
			resimler[i] = new Sprite { name = ad + "[" + i + "]" };
		}
		return resimler;
	}
}
