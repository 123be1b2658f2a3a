// Each test builds the scene with the example's Sahne on a PlayerPrefs file of its own and drives
// AnaScript as the example does. PlayerPrefs, the clock and the console are shared, so the tests
// run one at a time.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit makes a new instance per test, so each test gets its own file, console buffer and scene.
/// </summary>
public class AnaScriptTests : IDisposable
{
	/// <summary>
	/// A unique file name keeps saved values from one test out of the next.
	/// </summary>
	readonly string dosya = Path.Combine(Path.GetTempPath(), "PlayerPrefs-" + Guid.NewGuid() + ".txt");
	readonly StringWriter cikti = new StringWriter();
	/// <summary>
	/// The real console is kept so Dispose can put it back.
	/// </summary>
	readonly TextWriter eskiCikti = Console.Out;
	readonly Sahne sahne;
	readonly AnaScript oyun;

	public AnaScriptTests()
	{
		// The path is set before Sahne is built, so every read in Awake and Start goes to the new,
		// empty file.
		PlayerPrefs.filePath = dosya;
		Console.SetOut(cikti);
		sahne = new Sahne();
		oyun = sahne.oyun;
	}

	public void Dispose()
	{
		// Ends any egg still waiting in Bekle, so that it leaves the next test alone.
		Time.Advance(2);
		Console.SetOut(eskiCikti);
		File.Delete(dosya);
	}

	static Sprite Resmi(GameObject nesne)
	{
		return nesne.GetComponent<Image>().sprite;
	}

	void Kir(int slot)
	{
		// Index 0 is Bir through 9 on, so Kir(3) chooses slot 3; four taps show frames 1 to 4, and
		// the egg is hatched only after the one-second wait that follows.
		new Action[] { oyun.Bir, oyun.iki, oyun.uc, oyun.dort, oyun.bes, oyun.alti, oyun.yedi, oyun.sekiz, oyun.dokuz, oyun.on }[slot]();
		for (int i = 0; i < 4; i++)
		{
			oyun.YumurtaTiklandi();
		}
	}

	int Reklamlar()
	{
		// Counts the lines printed by ReklamScript's interstitial call in the captured output.
		return cikti.ToString().Split('\n').Count(satir => satir.StartsWith("ad: interstitial"));
	}

	[Fact]
	public void StartSetsDefaultsAndFillsTheSlots()
	{
		sahne.Baslat();
		sahne.Kare();
		// An empty file gives these starting values.
		Assert.Equal(15, PlayerPrefs.GetInt("Enerji"));
		Assert.Equal(150, PlayerPrefs.GetInt("Zaman"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
		Assert.Equal("LEVEL 1", oyun.LevelYazisi2.text);
		Assert.Same(Resmi(oyun.EtraftakiYumurtalar[0]), Resmi(oyun.Yumurta));
		// Start is run 20 times because the fill is random: every slot must hold one of the eight
		// eggs, and no two neighbours may match.
		for (int tur = 0; tur < 20; tur++)
		{
			oyun.SendMessage("Start");
			Sprite[] slotlar = oyun.EtraftakiYumurtalar.Select(Resmi).ToArray();
			Assert.All(slotlar, resim => Assert.Contains(resim, oyun.RastgeleYumurtalar));
			for (int i = 1; i < 10; i++)
			{
				Assert.NotSame(slotlar[i - 1], slotlar[i]);
			}
		}

		// A second scene on the same file keeps level 3, so Start does not reset a saved level.
		PlayerPrefs.SetInt("Level", 3);
		new Sahne().Baslat();
		Assert.Equal(3, PlayerPrefs.GetInt("Level"));
	}

	[Fact]
	public void ASlotButtonPutsItsEggOnTheBigEggAndRestartsTheCrack()
	{
		sahne.Baslat();
		oyun.dort();
		Assert.Same(Resmi(oyun.EtraftakiYumurtalar[3]), Resmi(oyun.Yumurta));
		// dort stores the zero-based slot 3 and that slot's egg type.
		Assert.Equal(3, PlayerPrefs.GetInt("EtrafNo"));
		Assert.Equal(oyun.rastgelesayi[3], PlayerPrefs.GetInt("YumurtaNo"));

		oyun.YumurtaTiklandi();
		oyun.YumurtaTiklandi();
		// Choosing a slot sets the counter to 1 and each tap adds one; choosing another slot sets
		// it back to 1.
		Assert.Equal(3, oyun.yumurtasayaci);
		oyun.uc();
		Assert.Equal(1, oyun.yumurtasayaci);
		Assert.Same(Resmi(oyun.EtraftakiYumurtalar[2]), Resmi(oyun.Yumurta));
	}

	[Fact]
	public void CrackingAnEggRevealsANewToyInItsSlot()
	{
		sahne.Baslat();
		oyun.dort();
		// rastgelesayi[3] is 0 to 7 and picks that egg's frame set, matching the order Sahne gave
		// RastgeleYumurtalar.
		Sprite[] kareler = new[] { oyun.yumurta1, oyun.yumurta2, oyun.yumurta3, oyun.yumurta4, oyun.yumurta5, oyun.yumurta6, oyun.yumurta7, oyun.yumurta8 }[oyun.rastgelesayi[3]];
		for (int i = 1; i <= 4; i++)
		{
			oyun.YumurtaTiklandi();
			Assert.Same(kareler[i], Resmi(oyun.Yumurta));
			// After the first tap the toy is shown at 100x100 but not yet marked found.
			if (i == 1)
			{
				Assert.True(oyun.Oyuncak.activeSelf);
				Assert.Equal(new Vector2(100, 100), oyun.Oyuncak.GetComponent<RectTransform>().sizeDelta);
				Assert.Equal(0, PlayerPrefs.GetInt("Oyuncak" + oyun.rastgelesayi2));
			}
		}
		Sprite oyuncak = Resmi(oyun.Oyuncak);
		Assert.Same(oyun.oyuncaklar[oyun.rastgelesayi2], oyuncak);

		// The second ends the wait: egg hidden, toy at 300, the slot shows the toy at 150, and the
		// found flag, Sayac and asama each reach 1.
		Time.Advance(1);
		Assert.False(oyun.Yumurta.activeSelf);
		Assert.Equal(new Vector2(300, 300), oyun.Oyuncak.GetComponent<RectTransform>().sizeDelta);
		Assert.Same(oyuncak, Resmi(oyun.EtraftakiYumurtalar[3]));
		Assert.Equal(new Vector2(150, 150), oyun.EtraftakiYumurtalar[3].GetComponent<RectTransform>().sizeDelta);
		Assert.Equal(1, PlayerPrefs.GetInt("Oyuncak" + oyun.rastgelesayi2));
		Assert.Equal(1, PlayerPrefs.GetInt("Sayac"));
		Assert.Equal(1, oyun.asama);

		// Reopening a hatched slot shows its toy and counts nothing again.
		oyun.dort();
		oyun.YumurtaTiklandi();
		Assert.Same(oyuncak, Resmi(oyun.Yumurta));
		Assert.Equal(1, oyun.yumurtasayaci);
		Assert.Equal(1, PlayerPrefs.GetInt("Sayac"));

		// Another slot chosen and tapped during the one-second wait leaves this egg's slot and toy.
		Kir(6);
		// Kept before the tap on slot 1, which may draw again into rastgelesayi2.
		int oyuncakno = oyun.rastgelesayi2;
		oyun.iki();
		oyun.YumurtaTiklandi();
		Time.Advance(1);
		Assert.Same(oyun.oyuncaklar[oyuncakno], Resmi(oyun.EtraftakiYumurtalar[6]));
		// Slot 1 was tapped once and waited, so it still holds an egg.
		Assert.Contains(Resmi(oyun.EtraftakiYumurtalar[1]), oyun.RastgeleYumurtalar);
		Assert.Equal(1, PlayerPrefs.GetInt("Oyuncak" + oyuncakno));
	}

	[Fact]
	public void TappingTheToyMovesToTheNextUnopenedSlot()
	{
		sahne.Baslat();
		Kir(3);
		Time.Advance(1);
		oyun.uc();
		oyun.OyuncakTiklandi();
		// rastgelesayi[10] tracks the current slot; after hatched slot 3 the next unopened one is
		// 4.
		Assert.Equal(4, oyun.rastgelesayi[10]);
		Assert.False(oyun.Oyuncak.activeSelf);
		Assert.True(oyun.Yumurta.activeSelf);
		Assert.Same(Resmi(oyun.EtraftakiYumurtalar[4]), Resmi(oyun.Yumurta));
		Assert.Equal(4, PlayerPrefs.GetInt("EtrafNo"));

		// Every slot but 1 now shows a toy, so the search from slot 9 wraps round to 1.
		for (int i = 0; i < 10; i++)
		{
			if (i != 1)
			{
				oyun.EtraftakiYumurtalar[i].GetComponent<Image>().sprite = oyun.oyuncaklar[i];
			}
		}
		oyun.on();
		oyun.OyuncakTiklandi();
		Assert.Equal(1, oyun.rastgelesayi[10]);

		// After LevelAtla all slots hold eggs again, so from slot 1 the next is 0.
		oyun.LevelAtla();
		oyun.OyuncakTiklandi();
		Assert.Equal(0, oyun.rastgelesayi[10]);
		Assert.Same(Resmi(oyun.EtraftakiYumurtalar[0]), Resmi(oyun.Yumurta));

		// With asama at 10 a toy tap moves nothing: the index stays at the chosen slot 1 and the
		// toy stays shown.
		oyun.asama = 10;
		oyun.Oyuncak.SetActive(true);
		oyun.iki();
		oyun.OyuncakTiklandi();
		Assert.Equal(1, oyun.rastgelesayi[10]);
		Assert.True(oyun.Oyuncak.activeSelf);
	}

	[Fact]
	public void TenEggsCompleteALevelAndLevelAtlaStartsTheNext()
	{
		sahne.Baslat();
		for (int slot = 0; slot < 10; slot++)
		{
			Kir(slot);
			Time.Advance(1);
			// The first interstitial comes with the fifth egg (slot 4); none with slots 0 to 3.
			Assert.Equal(slot < 4 ? 0 : 1, Reklamlar());
		}
		// Ten eggs leave asama at 9; one more second brings 10 and the second interstitial.
		Assert.Equal(9, oyun.asama);
		Time.Advance(1);
		Assert.Equal(10, oyun.asama);
		Assert.Equal(2, Reklamlar());
		// The frame lets Update show the level panels and hide the field.
		sahne.Kare();
		Assert.All(oyun.Level, panel => Assert.True(panel.activeSelf));
		Assert.All(oyun.Saklanicaklar, nesne => Assert.False(nesne.activeSelf));
		Assert.Equal("LEVEL 1 COMPLETED!", oyun.LevelYazisi.text);

		oyun.LevelAtla();
		sahne.Kare();
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));
		Assert.Equal("LEVEL 2", oyun.LevelYazisi2.text);
		Assert.All(oyun.EtraftakiYumurtalar, slot => Assert.Contains(Resmi(slot), oyun.RastgeleYumurtalar));
		Assert.All(oyun.EtraftakiYumurtalar, slot => Assert.Equal(new Vector2(250, 250), slot.GetComponent<RectTransform>().sizeDelta));
		Assert.Contains(oyun.Arkaplan.sprite, oyun.Arkaplanlar);
		Assert.All(oyun.Level, panel => Assert.False(panel.activeSelf));
		Assert.All(oyun.Saklanicaklar, nesne => Assert.True(nesne.activeSelf));
	}

	[Fact]
	public void TheAlbumShowsFoundToysPageByPage()
	{
		sahne.Baslat();
		// Toy 5 is marked found, so on page 1 only view 5 is white.
		PlayerPrefs.SetInt("Oyuncak5", 1);
		oyun.Toys();
		sahne.Kare();
		Assert.Equal(1, Reklamlar());
		Assert.All(oyun.OyuncakGorunumler.Concat(oyun.OyuncakKontrol), nesne => Assert.True(nesne.activeSelf));
		Assert.All(oyun.Saklanicaklar, nesne => Assert.False(nesne.activeSelf));
		for (int i = 0; i < 12; i++)
		{
			Assert.Same(oyun.oyuncaklar[i], Resmi(oyun.OyuncakGorunumler[i]));
			Assert.Equal(i == 5 ? Color.white : Color.black, oyun.OyuncakGorunumler[i].GetComponent<Image>().color);
		}

		// 248 toys at 12 a page make 21 pages; paging stops at 21, whose 8 toys are 240 to 247, so
		// view 7 shows 247 and views 8 to 11 are hidden.
		for (int i = 0; i < 25; i++)
		{
			oyun.Ileri();
		}
		sahne.Kare();
		Assert.Equal(21, oyun.suankisayfa);
		Assert.Equal("21 / 21", oyun.OyuncakKontrol[3].GetComponent<Text>().text);
		Assert.Same(oyun.oyuncaklar[247], Resmi(oyun.OyuncakGorunumler[7]));
		Assert.All(oyun.OyuncakGorunumler.Skip(8), nesne => Assert.False(nesne.activeSelf));
		// Going back to page 20 shows all 12 views again.
		oyun.Geri();
		sahne.Kare();
		Assert.All(oyun.OyuncakGorunumler.Skip(8), nesne => Assert.True(nesne.activeSelf));
		for (int i = 0; i < 25; i++)
		{
			oyun.Geri();
		}
		// Paging back stops at page 1.
		Assert.Equal(1, oyun.suankisayfa);

		// With Sayac at 248 every view is white, whatever the flags say.
		PlayerPrefs.SetInt("Sayac", 248);
		sahne.Kare();
		Assert.All(oyun.OyuncakGorunumler, nesne => Assert.Equal(Color.white, nesne.GetComponent<Image>().color));

		oyun.Play();
		Assert.False(oyun.toys);
		Assert.All(oyun.OyuncakGorunumler.Concat(oyun.OyuncakKontrol), nesne => Assert.False(nesne.activeSelf));
		Assert.All(oyun.Saklanicaklar, nesne => Assert.True(nesne.activeSelf));
	}

	[Fact]
	public void TheBackKeyClosesTheAlbumElseQuitsAndStoresZaman()
	{
		sahne.Baslat();
		oyun.Toys();
		// Escape inside the album only closes it: play goes on and Zaman stays 150.
		Input.keyDown = KeyCode.Escape;
		sahne.Kare();
		Assert.False(oyun.toys);
		Assert.False(oyun.OyuncakGorunumler[0].activeSelf);
		Assert.True(Application.isPlaying);
		Assert.Equal(150, PlayerPrefs.GetInt("Zaman"));

		Input.keyDown = KeyCode.Escape;
		sahne.Kare();
		Assert.False(Application.isPlaying);
		// Escape outside the album quits, and Zaman goes from 150 to 180.
		Assert.Equal(180, PlayerPrefs.GetInt("Zaman"));
	}

	/// <summary>
	/// Each threshold (500, 810, 900, 1500, 2000, 2800) is tried on both sides.
	/// </summary>
	[Theory]
	[InlineData(499, 0.5f)]
	[InlineData(500, 0.8f)]
	[InlineData(809, 0.8f)]
	[InlineData(810, 0.85f)]
	[InlineData(899, 0.85f)]
	[InlineData(900, 1f)]
	[InlineData(1499, 1f)]
	[InlineData(1500, 2f)]
	[InlineData(1999, 2f)]
	[InlineData(2000, 2.5f)]
	[InlineData(2799, 2.5f)]
	[InlineData(2800, 3f)]
	public void TheCanvasScaleFollowsTheScreenHeight(int yukseklik, float olcek)
	{
		sahne.Baslat();
		Screen.height = yukseklik;
		// The scale is set in Update, so a frame is needed after changing the height.
		sahne.Kare();
		Assert.Equal(olcek, oyun.ekranayari.scaleFactor);
	}

	[Fact]
	public void TheStoreButtonOpensTheStoreAddress()
	{
		// Needs no Awake or Start; only the printed address is checked.
		oyun.Magaza();
		Assert.Contains("https://play.google.com/store/apps/developer?id=Sample%20Studio&hl", cikti.ToString());
	}

	[Fact]
	public void PausingStoresTheSecondsSinceMidnight()
	{
		sahne.Baslat();
		// Resuming stores nothing.
		oyun.OnApplicationPause(false);
		Assert.Equal(0, PlayerPrefs.GetInt("Saat"));
		// The stored value must lie between readings taken just before and after; Min and Max keep
		// the range valid if midnight passes between them.
		int once = (int)DateTime.Now.TimeOfDay.TotalSeconds;
		oyun.OnApplicationPause(true);
		int sonra = (int)DateTime.Now.TimeOfDay.TotalSeconds;
		Assert.InRange(PlayerPrefs.GetInt("Saat"), Math.Min(once, sonra), Math.Max(once, sonra));
	}

	[Fact]
	public async Task TheLastToyIsDrawnAndThenTheFoundFlagsAreCleared()
	{
		// 247 toys are marked found, so toy 247 is the only one left to draw.
		PlayerPrefs.SetInt("Sayac", 247);
		for (int i = 0; i < 247; i++)
		{
			PlayerPrefs.SetInt("Oyuncak" + i, 1);
		}
		sahne.Baslat();
		oyun.dort();
		// The tap runs on a task with a 10-second limit, so a draw that never returns fails the
		// test instead of stopping the run.
		Task tik = Task.Run(oyun.YumurtaTiklandi);
		if (await Task.WhenAny(tik, Task.Delay(10000)) != tik)
		{
			// Frees the hung tap, so that it leaves the next tests alone.
			PlayerPrefs.DeleteKey("Oyuncak0");
			Assert.Fail("the first tap never ends");
		}
		// The first tap drew the one toy left.
		Assert.Same(oyun.oyuncaklar[247], Resmi(oyun.Oyuncak));
		for (int i = 0; i < 3; i++)
		{
			oyun.YumurtaTiklandi();
		}
		Time.Advance(1);
		// Once the last toy is hatched, Sayac reaches 248 and every found flag is back at 0.
		Assert.Equal(248, PlayerPrefs.GetInt("Sayac"));
		Assert.All(Enumerable.Range(0, 248), i => Assert.Equal(0, PlayerPrefs.GetInt("Oyuncak" + i)));
	}
}
