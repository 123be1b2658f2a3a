/*
 * Runs an egg-cracking collection game on one Unity UI screen. Ten slot images each hold a random
 * egg type, and one slot at a time is copied into the big egg. Four taps crack it, and the last
 * tap starts a coroutine that reveals a randomly drawn unfound toy and puts it into that slot. Egg
 * state is shared through fields and PlayerPrefs: rastgelesayi[0..9] holds each slot's type and
 * rastgelesayi[10] the selected slot, mirrored to the keys YumurtaNo and EtrafNo, while the
 * Oyuncak<n> flags and Sayac record found toys across sessions. For each egg, a slot button or
 * OyuncakTiklandi, then YumurtaTiklandi, then Bekle must run in that order; asama counts finished
 * eggs until the tenth ends the level and LevelAtla rolls a new one. Update redraws the level
 * texts, the level-complete panel and the canvas scale, and while the album is open it also
 * redraws the 12-tile page of the 248-toy album.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

/// <summary>
/// The public object, sprite and text fields are never assigned in this class, so they must be set
/// in the inspector. The loops index fixed counts into them: 12 tiles, 4 controls, 14 hidden
/// objects, 10 slots and 7 level objects.
/// </summary>
public class AnaScript : MonoBehaviour
{
	/// <summary>
	/// Saves sayi under Zaman when the app quits, truncated toward zero by the int cast; the
	/// initial 180f is stored as 180.
	/// </summary>
	void OnApplicationQuit()
	{

		PlayerPrefs.SetInt("Zaman", (int)sayi);
	}

	/// <summary>
	/// Clip 3 plays on every button and when a toy is revealed, clip 0 on crack stages 1 to 3, and
	/// clip 2 on stage 4.
	/// </summary>
	public AudioClip[] sesklipleri;
	public AudioSource ses;
	public Button ToysButton;
	/// <summary>
	/// Yumurta is the big egg whose Image sprite steps through the crack frames; Yumurta2 is shown
	/// and hidden together with it at every toggle.
	/// </summary>
	public GameObject Yumurta;
	public GameObject Yumurta2;
	/// <summary>
	/// Oyuncak shows the drawn toy, sized 100x100 at the draw and 300x300 after the reveal;
	/// Oyuncak2 is toggled together with it.
	/// </summary>
	public GameObject Oyuncak;
	public GameObject Oyuncak2;
	/// <summary>
	/// Shown only during the one-second wait that follows stage 4.
	/// </summary>
	public GameObject Isik;
	/// <summary>
	/// Fourteen play objects, hidden while the album is open or the level is complete, and shown
	/// again by Play and LevelAtla.
	/// </summary>
	public GameObject[] Saklanicaklar;
	/// <summary>
	/// Seven objects of the level-complete view, shown by Update while asama is 10 and hidden by
	/// LevelAtla.
	/// </summary>
	public GameObject[] Level;
	/// <summary>
	/// Twelve album tiles; Update fills tile i of page p with toy (p - 1) * 12 + i.
	/// </summary>
	public GameObject[] OyuncakGorunumler;
	/// <summary>
	/// Four album controls; element 3 carries the Text that Update writes the page label into.
	/// </summary>
	public GameObject[] OyuncakKontrol;
	/// <summary>
	/// The ten egg slots. An unopened slot shows one of RastgeleYumurtalar, and an opened one shows
	/// its toy after Bekle; OyuncakTiklandi tells the two apart by comparing against
	/// RastgeleYumurtalar[0..7].
	/// </summary>
	public GameObject[] EtraftakiYumurtalar;
	public Image Arkaplan;
	public Sprite[] Arkaplanlar;
	public  Text LevelYazisi;
	public Text LevelYazisi2;


	/// <summary>
	/// Crack frames for egg type 0. YumurtaTiklandi shows elements 1 to 4 at stages 1 to 4 and
	/// scans elements 0 to 4 to decide whether a tap counts; yumurta2 to yumurta8 follow the same
	/// layout.
	/// </summary>
	public Sprite[] yumurta1;
	public Sprite[] yumurta2;
	public Sprite[] yumurta3;
	public Sprite[] yumurta4;
	public Sprite[] yumurta5;
	public Sprite[] yumurta6;
	public Sprite[] yumurta7;
	public Sprite[] yumurta8;

	/// <summary>
	/// Slot sprites indexed by egg type, 0 to 7 as drawn in Start and LevelAtla.
	/// </summary>
	public Sprite[] RastgeleYumurtalar;
	/// <summary>
	/// Toy sprites, indexed 0 to 247 by the draw, by the Oyuncak&lt;n&gt; keys and by the album
	/// pages.
	/// </summary>
	public Sprite[] oyuncaklar;
	/// <summary>
	/// Elements 0 to 9 hold each slot's egg type and element 10 the selected slot, so the array
	/// needs at least 11 entries; rastgelesayi[rastgelesayi[10]] is therefore the selected egg's
	/// type.
	/// </summary>
	public int[] rastgelesayi;
	/// <summary>
	/// Toy drawn at stage 1 of the current egg; Bekle copies it before its wait.
	/// </summary>
	public int rastgelesayi2;

	public float sayi = 180f;
	public int saat;
	public int reklamsayac;
	public bool artila;
	/// <summary>
	/// Crack stage of the current egg, 1 to 4. Stage 4 leaves it at 5, which matches no case in
	/// YumurtaTiklandi, so taps do nothing until Bekle sets it back to 1.
	/// </summary>
	public int yumurtasayaci = 1;
	/// <summary>
	/// Album page shown, counted from 1.
	/// </summary>
	public int suankisayfa = 1;
	/// <summary>
	/// 21 pages of 12 tiles with only 8 on the last page: 20 * 12 + 8 = 248 toys.
	/// </summary>
	public int toplamsayfa = 21;
	/// <summary>
	/// True while the album is open; Update draws pages only then, and Escape closes the album
	/// instead of quitting.
	/// </summary>
	public bool toys;
	/// <summary>
	/// Its scaleFactor is set again every frame from the screen height in Update.
	/// </summary>
	public Canvas ekranayari;

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so these give first-run defaults; a stored 0
	/// is treated the same way and replaced.
	/// </summary>
	private void Awake()
	{
		
		if (PlayerPrefs.GetInt("Enerji") == 0)
		{
			PlayerPrefs.SetInt("Enerji", 15);
		}
		if (PlayerPrefs.GetInt("Zaman") == 0)
		{
			PlayerPrefs.SetInt("Zaman", 150);

		}

	}
	/// <summary>
	/// Outcome of the frame check in YumurtaTiklandi; as a field it keeps the last tap's result
	/// between calls.
	/// </summary>
	public bool tiklama;


	/// <summary>
	/// Eggs finished in the current level; Bekle raises it, 10 completes the level, and LevelAtla
	/// resets it to 0.
	/// </summary>
	public int asama;
	public int levelseviyesi;

	// Use this for initialization
	void Start()
	{
		// Level starts at 1 on a first run, for the same missing-key reason as in Awake.
		if (PlayerPrefs.GetInt("Level") == 0)
		{
			PlayerPrefs.SetInt("Level", 1);
		}
		levelseviyesi = PlayerPrefs.GetInt("Level");



		// Draws a type for each of the ten slots. Random.Range(0, 7) gives 0 to 6, and a draw
		// equal to the previous slot's type is bumped by one. Neighbouring slots therefore never
		// share a type, and 7 arises only when a 6 follows a 6. Example: slot 3 holds 4 and slot 4
		// draws 4, so slot 4 becomes 5.
		for (int i = 0; i < 10; i++)
		{

			rastgelesayi[i] = UnityEngine.Random.Range(0, 7);

			if (i > 0 && rastgelesayi[i - 1] == rastgelesayi[i] && rastgelesayi[i - 1] != 7)
			{
				rastgelesayi[i]++;
			}


		}
		// Slot 0 is selected as the first egg of the session.
		rastgelesayi[10] = 0;
		
			EtraftakiYumurtalar[0].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[0]];
			EtraftakiYumurtalar[1].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[1]];
			EtraftakiYumurtalar[2].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[2]];
			EtraftakiYumurtalar[3].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[3]];
			EtraftakiYumurtalar[4].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[4]];
			EtraftakiYumurtalar[5].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[5]];
			EtraftakiYumurtalar[6].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[6]];
			EtraftakiYumurtalar[7].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[7]];
			EtraftakiYumurtalar[8].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[8]];
			EtraftakiYumurtalar[9].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[9]];
			// YumurtaTiklandi and Bekle read these two keys rather than rastgelesayi[10], so they
			// are written together with the big egg's sprite wherever the selection changes.
			PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
			PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
			Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;
		




	}

	/// <summary>
	/// Opens a fixed store page through Application.OpenURL; no game state changes.
	/// </summary>
	public void Magaza()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample%20Studio&hl");
	}

	/// <summary>
	/// Opens the album. It calls ReklamScript.InsterstitialGoster, sets toys so Update starts
	/// drawing pages, shows the 12 tiles and 4 controls, and hides the 14 play objects.
	/// </summary>
	public void Toys()
	{
		ReklamScript.InsterstitialGoster();
		toys = true;
		ses.PlayOneShot(sesklipleri[3]);

		for (int i = 0; i < 12; i++)
		{
			OyuncakGorunumler[i].SetActive(true);
		}


		for (int i = 0; i < 4; i++)
		{


			OyuncakKontrol[i].SetActive(true);
		}


		for (int i = 0; i < 14; i++)
		{
			Saklanicaklar[i].SetActive(false);
		}





	}
	/// <summary>
	/// Reverses Toys without the ReklamScript call; Update's Escape handler also calls it while the
	/// album is open. The current page is kept for the next opening.
	/// </summary>
	public void Play()
	{
		toys = false;
		ses.PlayOneShot(sesklipleri[3]);

		for (int i = 0; i < 12; i++)
		{
			OyuncakGorunumler[i].SetActive(false);
		}


		for (int i = 0; i < 4; i++)
		{


			OyuncakKontrol[i].SetActive(false);
		}


		for (int i = 0; i < 14; i++)
		{
			Saklanicaklar[i].SetActive(true);
		}





	}
	/// <summary>
	/// Moves one album page forward; Update redraws the tiles from suankisayfa on the next frame.
	/// </summary>
	public void Ileri()
	{

		ses.PlayOneShot(sesklipleri[3]);
		// Pages are kept within 1 to toplamsayfa, the album's 21 pages.
		if (suankisayfa < toplamsayfa)
		{
			suankisayfa += 1;
		}




	}
	/// <summary>
	/// Moves one page back; on page 1 only the sound plays.
	/// </summary>
	public void Geri()
	{

		ses.PlayOneShot(sesklipleri[3]);
		if (suankisayfa > 1)
		{
			suankisayfa -= 1;
		}



	}


	/// <summary>
	/// Moves on to the next egg after a toy is shown. It hides the toy, shows the big egg and picks
	/// a new slot into rastgelesayi[10], then publishes it the same way the slot buttons do. Once
	/// asama is 10 it does nothing, so a finished level cannot start another egg.
	/// </summary>
	public void OyuncakTiklandi()
	{

		if (asama != 10)
		{

			Oyuncak.SetActive(false);
			Oyuncak2.SetActive(false);
			Yumurta.SetActive(true);
			Yumurta2.SetActive(true);

			// Cases 0 to 8 scan the slots from 9 down to one past the current slot and record each
			// slot still showing an egg sprite; the descending scan leaves the lowest such slot.
			// Example: with current slot 2, toys in slots 3 and 4 and an egg in slot 5, the result
			// is 5. If no later slot holds an egg, the selection stays on the current slot.
			switch (rastgelesayi[10])
			{
				case 0:
					for (int i = 9; i > 0; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}




					break;
				case 1:
					for (int i = 9; i > 1; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}



					break;
				case 2:

					for (int i = 9; i > 2; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}


					break;
				case 3:
					for (int i = 9; i > 3; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}



					break;
				case 4:
					for (int i = 9; i > 4; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}



					break;
				case 5:
					for (int i = 9; i > 5; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}



					break;
				case 6:
					for (int i = 9; i > 6; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}



					break;
				case 7:
					for (int i = 9; i > 7; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}



					break;
				case 8:
					for (int i = 9; i > 8; i--)
					{
						for (int j = 0; j < 8; j++)
						{
							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}
					}



					break;

				// From the last slot the scan covers all ten slots, slot 9 included. With j outer
				// and i inner, the final value is the highest slot showing the highest-numbered
				// RastgeleYumurtalar entry present anywhere. If no slot shows an egg sprite, the
				// selection stays 9.
				case 9:
					for (int j = 0; j < 8; j++)
					{
						for (int i = 0; i < 10; i++)
						{

							if (EtraftakiYumurtalar[i].GetComponent<Image>().sprite == RastgeleYumurtalar[j])
							{
								rastgelesayi[10] = i;
							}
						}

					}



					break;
				// Selection 10 is the value LevelAtla leaves, and here it maps to slot 0.
				case 10:
					rastgelesayi[10] = 0;

					break;

			}

			// The same three writes as in Start, so YumurtaNo, EtrafNo and the big egg's sprite
			// follow the new selection.
			PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
			PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);

			Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;

		}

	}
	/// <summary>
	/// On pause, stores the local time of day as seconds since midnight under Saat, in the range 0
	/// to 86399. Example: 14:05:30 gives 14 * 3600 + 5 * 60 + 30 = 50730. Resuming writes nothing.
	/// </summary>
	public void OnApplicationPause(bool paused)
	{

		if (paused)
		{

			PlayerPrefs.SetInt("Saat", DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second);


		}
		else
			return;


	}

	/// <summary>
	/// The ten slot buttons Bir to on select slots 0 to 9 directly. Each sets the toy image to
	/// 100x100, shows the big egg, restarts the crack at stage 1 and publishes the slot and its
	/// type as Start does. None of them hides Oyuncak.
	/// </summary>
	public void Bir()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		Debug.Log("a");
		yumurtasayaci = 1;
		rastgelesayi[10] = 0;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;



	}
	public void iki()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		rastgelesayi[10] = 1;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}
	public void uc()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		rastgelesayi[10] = 2;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}
	public void dort()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		rastgelesayi[10] = 3;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}
	public void bes()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		Debug.Log("e");
		rastgelesayi[10] = 4;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}
	public void alti()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		rastgelesayi[10] = 5;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}
	public void yedi()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		rastgelesayi[10] = 6;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}
	public void sekiz()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		rastgelesayi[10] = 7;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}
	public void dokuz()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		yumurtasayaci = 1;
		rastgelesayi[10] = 8;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;


	}

	/// <summary>
	/// Slot 9; the stage reset comes last here, which gives the same result because nothing before
	/// it reads yumurtasayaci.
	/// </summary>
	public void on()
	{
		ses.PlayOneShot(sesklipleri[3]);
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		rt.sizeDelta = new Vector2(100, 100);
		Yumurta.SetActive(true);
		Yumurta2.SetActive(true);
		rastgelesayi[10] = 9;
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		Yumurta.GetComponent<Image>().sprite = EtraftakiYumurtalar[rastgelesayi[10]].GetComponent<Image>().sprite;
		yumurtasayaci = 1;


	}
	/// <summary>
	/// Advances the selected egg's crack by one stage per tap. The frame set is chosen from
	/// YumurtaNo and the stage from yumurtasayaci. Stage 1 also draws and shows the toy, and stage
	/// 4 starts Bekle, which finishes the reveal after this method returns.
	/// </summary>
	public void YumurtaTiklandi()
	{
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();

		Debug.Log(PlayerPrefs.GetInt("YumurtaNo"));


		// A tap counts only if the big egg's sprite is one of frames 0 to 4 of any of the eight
		// sets; the loop stops at the first match. Selecting an opened slot copies its toy sprite
		// to the big egg, and that sprite passes only if it is also one of these frames.
		for (int i = 0; i < 5; i++)
		{

			if (Yumurta.GetComponent<Image>().sprite == yumurta1[i] || Yumurta.GetComponent<Image>().sprite == yumurta2[i] || Yumurta.GetComponent<Image>().sprite == yumurta3[i] || Yumurta.GetComponent<Image>().sprite == yumurta4[i] || Yumurta.GetComponent<Image>().sprite == yumurta5[i] || Yumurta.GetComponent<Image>().sprite == yumurta6[i] || Yumurta.GetComponent<Image>().sprite == yumurta7[i] || Yumurta.GetComponent<Image>().sprite == yumurta8[i])
			{

				tiklama = true;

				break;

			}

			else
				tiklama = false;
		}

		if (tiklama)
		{
			// Types 0 to 6 use yumurta1 to yumurta7 and type 7 uses yumurta8; each case runs the
			// same four stages.
			switch (PlayerPrefs.GetInt("YumurtaNo"))
			{

				case 0:
					switch (yumurtasayaci)
					{
						// Stage 1 sets the toy image to 100x100, draws an unfound toy, switches to
						// frame 1 and shows the toy objects.
						case 1:
							rt.sizeDelta = new Vector2(100, 100);
							// Draws again until it hits a toy whose Oyuncak<n> flag is not 1; the
							// second draw inside the else branch, followed by continue, amounts to
							// one more draw. With 200 of 248 toys found, each draw succeeds with
							// chance 48/248. The loop ends only when some flag is unset, and Bekle
							// deletes all 248 flags once Sayac exceeds 247.
							for (; ; )
							{
								// Toy indices drawn here run from 0 to 247, because the int
								// overload of Random.Range excludes its upper bound.
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}





							// Frame 1 is set after the draw here but before it in the other cases;
							// the draw reads no sprite, so the order has no effect.
							Yumurta.GetComponent<Image>().sprite = yumurta1[1];
							yumurtasayaci += 1;


							ses.PlayOneShot(sesklipleri[0]);
							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);

							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta1[2];
							ses.PlayOneShot(sesklipleri[0]);
							yumurtasayaci += 1;

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta1[3];

							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						// Stage 4 shows the last frame together with Isik and starts Bekle, which
						// keeps running after this call ends.
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta1[4];

							Isik.SetActive(true);
							StartCoroutine(Bekle());
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[2]);
							break;

					}
					break;
				case 1:
					switch (yumurtasayaci)
					{
						case 1:

							Yumurta.GetComponent<Image>().sprite = yumurta2[1];
							yumurtasayaci += 1;
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}



							ses.PlayOneShot(sesklipleri[0]);
							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);

							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta2[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta2[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta2[4];

							yumurtasayaci += 1;
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							ses.PlayOneShot(sesklipleri[2]);

							break;

					}
					break;
				case 2:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta3[1];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}

							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta3[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta3[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta3[4];

							yumurtasayaci += 1;
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							ses.PlayOneShot(sesklipleri[2]);

							break;

					}
					break;
				case 3:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta4[1];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}
							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta4[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta4[3];
							ses.PlayOneShot(sesklipleri[0]);
							yumurtasayaci += 1;
							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta4[4];

							yumurtasayaci += 1;
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							ses.PlayOneShot(sesklipleri[2]);
							break;

					}
					break;
				case 4:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta5[1];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}
							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta5[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta5[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta5[4];

							yumurtasayaci += 1;
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							ses.PlayOneShot(sesklipleri[2]);
							break;

					}
					break;
				case 5:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta6[1];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}

							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta6[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta6[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta6[4];

							yumurtasayaci += 1;
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							ses.PlayOneShot(sesklipleri[2]);
							break;

					}
					break;
				case 6:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta7[1];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}

							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta7[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta7[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta7[4];

							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[2]);
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							break;

					}
					break;
				case 7:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta8[1];
							yumurtasayaci += 1;

							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}
							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta8[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta8[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta8[4];

							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[2]);
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							break;

					}
					break;
				// Type 8 uses yumurta8, the same frames as type 7.
				case 8:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta8[1];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}
							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta8[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta8[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta8[4];

							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[2]);


							Isik.SetActive(true);
							StartCoroutine(Bekle());
							break;

					}
					break;
				// Any other YumurtaNo lands here, including the 10 stored by LevelAtla, and cracks
				// with the yumurta1 frames.
				default:
					switch (yumurtasayaci)
					{
						case 1:
							Yumurta.GetComponent<Image>().sprite = yumurta1[1];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);
							rt.sizeDelta = new Vector2(100, 100);
							for (; ; )
							{
								rastgelesayi2 = UnityEngine.Random.Range(0, 248);
								if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
								{
									Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
									break;
								}
								else
								{
									rastgelesayi2 = UnityEngine.Random.Range(0, 248);
									if (PlayerPrefs.GetInt("Oyuncak" + rastgelesayi2) != 1)
									{
										Oyuncak.GetComponent<Image>().sprite = oyuncaklar[rastgelesayi2];
										break;
									}

									else
									{
										continue;
									}
								}
							}
							Oyuncak.SetActive(true);
							Oyuncak2.SetActive(true);
							break;
						case 2:

							Yumurta.GetComponent<Image>().sprite = yumurta1[2];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 3:
							Yumurta.GetComponent<Image>().sprite = yumurta1[3];
							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[0]);

							break;
						case 4:
							Yumurta.GetComponent<Image>().sprite = yumurta1[4];

							yumurtasayaci += 1;
							ses.PlayOneShot(sesklipleri[2]);
							Isik.SetActive(true);
							StartCoroutine(Bekle());
							break;
					}
					break;

			}

		}




	}

	/// <summary>
	/// Finishes an egg one second after stage 4 and counts it toward the level. It hides the big
	/// egg, enlarges the toy to 300x300, records the toy as found, puts it into its slot and raises
	/// asama. Because it runs as a coroutine, slot buttons and taps still run during its waits.
	/// </summary>
	IEnumerator Bekle()
	{
		RectTransform rt = Oyuncak.GetComponent<RectTransform>();
		// The slot and the toy of this egg are read before the wait, so that a slot chosen or
		// tapped during it changes neither.
		int etrafno = PlayerPrefs.GetInt("EtrafNo");
		int oyuncakno = rastgelesayi2;
		yield return new WaitForSeconds(1f);

		Yumurta.SetActive(false);
		Yumurta2.SetActive(false);
		yumurtasayaci = 1;
		ses.PlayOneShot(sesklipleri[3]);
		Isik.SetActive(false);
		rt.sizeDelta = new Vector2(300, 300);
		// The toy is marked found only here, after the crack animation finishes. oyuncakno holds
		// the index drawn at stage 1 of this egg.
		PlayerPrefs.SetInt("Oyuncak" + oyuncakno, 1);
		// Sayac is the lifetime count of reveals; Update reads it to decide whether to draw every
		// album tile as found.
		PlayerPrefs.SetInt("Sayac", PlayerPrefs.GetInt("Sayac") + 1);

		// etrafno is the slot chosen when this egg was selected. The egg sprite in that slot is
		// swapped for the toy, shown at 150x150 instead of 250.
		EtraftakiYumurtalar[etrafno].GetComponent<Image>().sprite = oyuncaklar[oyuncakno];
		EtraftakiYumurtalar[etrafno].GetComponent<RectTransform>().sizeDelta = new Vector2(150, 150);

		// Once Sayac exceeds 247, all 248 Oyuncak<n> flags are deleted so the stage-1 draw can
		// find unfound toys again. Sayac is never lowered in this class, so from then on this runs
		// after every egg, and the album shows all tiles as found.
		if (PlayerPrefs.GetInt("Sayac") > 247)
		{

			for (int i = 0; i < 248; i++)
			{
				PlayerPrefs.DeleteKey("Oyuncak" + i);


			}



		}


		//Level Yükleme
		Debug.Log(asama);
		// The tenth egg waits one more second before asama becomes 10, and Update shows the
		// level-complete panel on its next frame.
		if (asama != 9)
		{

			asama += 1;
		}
		else
		{
			yield return new WaitForSeconds(1f);
			asama += 1;
		}


		// ReklamScript.InsterstitialGoster runs after the fifth and the tenth egg of a level.
		if (asama == 5 || asama == 10)
		{
			ReklamScript.InsterstitialGoster();
		}

	}

	/// <summary>
	/// Starts the next level. It resets asama, raises the stored Level, rerolls the ten slot types
	/// as Start does, picks a background, restores the slot sizes and swaps the level-complete
	/// panel for the play objects. The increment of levelseviyesi is overwritten from PlayerPrefs
	/// two steps later.
	/// </summary>
	public void LevelAtla()
	{
		levelseviyesi += 1;

		
		asama = 0;
		PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 1);
		levelseviyesi = PlayerPrefs.GetInt("Level");
		for (int i = 0; i < 10; i++)
		{

			rastgelesayi[i] = UnityEngine.Random.Range(0, 7);

			if (i > 0 && rastgelesayi[i - 1] == rastgelesayi[i] && rastgelesayi[i - 1] != 7)
			{
				rastgelesayi[i]++;
			}


		}
		// Unlike Start, the selection is 10, one past the last slot.
		// rastgelesayi[rastgelesayi[10]] is then rastgelesayi[10] itself, so YumurtaNo and EtrafNo
		// both become 10. The big egg's sprite is left as it was until a slot button runs or
		// OyuncakTiklandi maps 10 to slot 0.
		rastgelesayi[10] = 10;
		EtraftakiYumurtalar[0].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[0]];
		EtraftakiYumurtalar[1].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[1]];
		EtraftakiYumurtalar[2].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[2]];
		EtraftakiYumurtalar[3].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[3]];
		EtraftakiYumurtalar[4].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[4]];
		EtraftakiYumurtalar[5].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[5]];
		EtraftakiYumurtalar[6].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[6]];
		EtraftakiYumurtalar[7].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[7]];
		EtraftakiYumurtalar[8].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[8]];
		EtraftakiYumurtalar[9].GetComponent<Image>().sprite = RastgeleYumurtalar[rastgelesayi[9]];
		PlayerPrefs.SetInt("YumurtaNo", rastgelesayi[rastgelesayi[10]]);
		PlayerPrefs.SetInt("EtrafNo", rastgelesayi[10]);
		// Random.Range(0, 4) returns 0 to 3, so only the first four backgrounds are used.
		Arkaplan.sprite = Arkaplanlar[UnityEngine.Random.Range(0, 4)];

		// Bekle shrinks opened slots to 150x150, so all ten are set back to the 250x250 egg size.
		EtraftakiYumurtalar[0].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[1].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[2].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[3].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[4].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[5].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[6].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[7].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[8].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);
		EtraftakiYumurtalar[9].GetComponent<RectTransform>().sizeDelta = new Vector2(250, 250);


		// Shows the play objects again; Update hides them only while asama is 10, and asama is
		// already 0.
		for (int i = 0; i < 14; i++)
		{
			Saklanicaklar[i].SetActive(true);
		}

		Level[0].SetActive(false);
		Level[1].SetActive(false);
		Level[2].SetActive(false);
		Level[3].SetActive(false);
		Level[4].SetActive(false);
		Level[5].SetActive(false);
		Level[6].SetActive(false);


	}


	// Update is called once per frame
	void Update()

	{
		//Level Yükleme
		LevelYazisi.text = "LEVEL " + PlayerPrefs.GetInt("Level") + " COMPLETED!";
		// Both labels are rewritten every frame from the stored Level, so they follow LevelAtla on
		// the next frame.
		LevelYazisi2.text =  "LEVEL " + PlayerPrefs.GetInt("Level");


		// While asama is 10, the panel is shown and the play objects hidden on every frame;
		// LevelAtla is what ends this.
		if (asama == 10)
		{
			Level[0].SetActive(true);
			Level[1].SetActive(true);
			Level[2].SetActive(true);
			Level[3].SetActive(true);
			Level[4].SetActive(true);
			Level[5].SetActive(true);
			Level[6].SetActive(true);
			for (int i = 0; i < 14; i++)
			{
				Saklanicaklar[i].SetActive(false);
			}

		}
		else
		{


		}


		// Escape, which Unity also reports for the Android back button, closes the album when it
		// is open and otherwise quits.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (toys == true)
			{
				Play();
			}



			else
				Application.Quit();
		}



		Debug.Log("buda çözünürlük " + Screen.height);
		// Sets the canvas scale from the screen height in bands: below 500 gives 0.5, 500 to 809
		// gives 0.8, 810 to 899 gives 0.85, 900 to 1499 gives 1, 1500 to 1999 gives 2, 2000 to
		// 2799 gives 2.5, and 2800 and up gives 3. Example: 1080 gives 1 and 1920 gives 2.
		if (Screen.height < 500)
		{
			ekranayari.scaleFactor =0.5f;
		}
		else if (Screen.height > 499 && Screen.height < 810)
		{
			ekranayari.scaleFactor = 0.8f;
		}
		else if (Screen.height > 809 && Screen.height < 900)
		{
			ekranayari.scaleFactor = 0.85f;
		}
		else if (Screen.height > 899 && Screen.height < 1500)
		{
			ekranayari.scaleFactor = 1f;
		}
		else if (Screen.height > 1499 && Screen.height < 2000)
		{
			ekranayari.scaleFactor = 2f;
		}
		else if (Screen.height > 1999 && Screen.height < 2800)
		{
			ekranayari.scaleFactor = 2.5f;
		}
		else
		{
			ekranayari.scaleFactor = 3f;
		}
		


		// While the album is open, each frame writes the page label, such as 3 / 21, and refills
		// the tiles of the current page.
		if (toys == true)
		{
		
			OyuncakKontrol[3].GetComponent<Text>().text = suankisayfa + " / " + toplamsayfa;
			for (int i = 0; i < 12; i++)
			{
				




				// Until Sayac reaches 248, found toys are drawn white and unfound ones black over
				// the same sprite; from 248 on, every tile is white whatever its flag.
				if (PlayerPrefs.GetInt("Sayac") < 248)
				{
					
					// On pages 1 to 20, tile i shows toy (page - 1) * 12 + i, so tile 5 of page 2
					// is toy 17, and tiles 8 to 11 are visible.
					if(suankisayfa != toplamsayfa)
					{
					OyuncakGorunumler[i].GetComponent<Image>().sprite = oyuncaklar[(suankisayfa - 1) * 12 + i];
						if (PlayerPrefs.GetInt("Oyuncak" + ((suankisayfa - 1) * 12 + i)) == 1)
						{
							OyuncakGorunumler[i].GetComponent<Image>().color = Color.white;
						}

						else
						{
							OyuncakGorunumler[i].GetComponent<Image>().color = Color.black;
						}
					
					OyuncakGorunumler[8].SetActive(true);
					OyuncakGorunumler[9].SetActive(true);
					OyuncakGorunumler[10].SetActive(true);
					OyuncakGorunumler[11].SetActive(true);
					}
					else
					{
						// The last page holds only toys 240 to 247 in tiles 0 to 7, so tiles 8 to
						// 11 are hidden and no index past 247 is read.
						if(i < 8)
						{
						OyuncakGorunumler[i].GetComponent<Image>().sprite = oyuncaklar[(suankisayfa - 1) * 12 + i];
						if (PlayerPrefs.GetInt("Oyuncak" + ((suankisayfa - 1) * 12 + i))== 1)
						{
							OyuncakGorunumler[i].GetComponent<Image>().color = Color.white;
						}

						else
						{
							OyuncakGorunumler[i].GetComponent<Image>().color = Color.black;
						}
					
						}
						OyuncakGorunumler[8].SetActive(false);
						OyuncakGorunumler[9].SetActive(false);
						OyuncakGorunumler[10].SetActive(false);
						OyuncakGorunumler[11].SetActive(false);
					}

				}
				else
				{
					// Same paging as above, with every tile drawn white.
					if (suankisayfa != toplamsayfa)
					{
						OyuncakGorunumler[i].GetComponent<Image>().sprite = oyuncaklar[(suankisayfa - 1) * 12 + i];
						OyuncakGorunumler[i].GetComponent<Image>().color = Color.white;
						OyuncakGorunumler[8].SetActive(true);
						OyuncakGorunumler[9].SetActive(true);
						OyuncakGorunumler[10].SetActive(true);
						OyuncakGorunumler[11].SetActive(true);
					}

					else
					{
						if (i < 8)
						{
							OyuncakGorunumler[i].GetComponent<Image>().sprite = oyuncaklar[(suankisayfa - 1) * 12 + i];
							OyuncakGorunumler[i].GetComponent<Image>().color = Color.white;


						}
						OyuncakGorunumler[8].SetActive(false);
						OyuncakGorunumler[9].SetActive(false);
						OyuncakGorunumler[10].SetActive(false);
						OyuncakGorunumler[11].SetActive(false);

					}
				}








			}


		}
		else
		{

		}

	}
}
