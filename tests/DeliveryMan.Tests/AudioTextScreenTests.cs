using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The services every screen and actor uses: sounds, texts, screens, animation ids and the cursor.
[Collection("player")]
public class AudioTextScreenTests {
	/// <summary>
	/// Six symbols with class ids 0 to 5. Symbol 1 nests symbol 0 under the name "panel", and
	/// symbol 5 holds a text field "txt" whose textId is the placeholder OWNED, filled in by
	/// TestLibrary.
	/// </summary>
	const string Library = @"<All docName=""TestLib"" numTexture=""1"">
<Symbol theClass=""lib.TutoScreen"" theClassId=""0"" isButton=""0"" isAnimAsset=""0""><Frame i=""0"" bounds=""0,0,10,10""/></Symbol>
<Symbol theClass=""lib.QuestionBoxScreen"" theClassId=""1"" isButton=""0"" isAnimAsset=""0""><Frame i=""0"" bounds=""0,0,10,10""><DisplayObject name=""panel"" theClass=""lib.TutoScreen"" theClassId=""0"" transform=""1,0,0,1,0,0"" colorTransform=""0,0,0,0"" alpha=""1""/></Frame></Symbol>
<Symbol theClass=""lib.TitleScreen"" theClassId=""2"" isButton=""0"" isAnimAsset=""0""><Frame i=""0"" bounds=""0,0,10,10""/></Symbol>
<Symbol theClass=""lib.FlashScreenColor"" theClassId=""3"" isButton=""0"" isAnimAsset=""0""><Frame i=""0"" bounds=""0,0,10,10""/></Symbol>
<Symbol theClass=""lib.CURSOR_CROSSHAIR"" theClassId=""4"" isButton=""0"" isAnimAsset=""0""><Frame i=""0"" bounds=""0,0,10,10""/></Symbol>
<Symbol theClass=""lib.Owned"" theClassId=""5"" isButton=""0"" isAnimAsset=""0"">
 <Frame i=""0"" bounds=""0,0,100,20""><DisplayObject name=""txt"" theClass=""TextField"" textId=""OWNED"" text=""x"" font=""impact"" w=""100"" h=""20"" size=""12"" align=""l"" color=""0"" transform=""1,0,0,1,0,0"" colorTransform=""0,0,0,0"" alpha=""1""/></Frame>
</Symbol>
</All>";

	// A FlashManager whose libraries are the given ones, as the SymbolManager loads them.
	static PrefabManager Libraries(params string[] names) {
		// Reset has to come before the manager is built, otherwise the reset would destroy it
		// along with the rest of the scene.
		PlayerHost.Reset();
		PrefabManager manager = (PrefabManager)new GameObject("FlashManager").AddComponent(typeof(PrefabManager));
		manager.metaFlasToLoad = names;
		while (!manager.isInit) manager.PreloadFrame();
		return manager;
	}

	static MetaFla TestLibrary() {
		MetaFla fla = new MetaFla(0);
		// The placeholder becomes the numeric value of ID_OWNED, which ties the "txt" field of
		// symbol 5 to that text id.
		fla.Init(Library.Replace("OWNED", DM_TextFactory.ID_OWNED.ToString()));
		// The manager is built with no library names, and its metaFlas are then replaced by this
		// one library, so class ids 0 to 5 refer to the XML above.
		Libraries().metaFlas = new[] { fla };
		return fla;
	}

	class TestGame : Game {
		/// <summary>
		/// The game size 1152 by 768 is what the cursor test's expected positions are measured
		/// against.
		/// </summary>
		public MetaGame meta = new MetaGame { width = 1152, height = 768 };
		public override MetaGame metaGame { get { return meta; } }
	}

	static AudioSource FirstSource() {
		// This is the audio source of the scene object named "Jukebox"; the tests read which clip
		// it currently holds.
		return (AudioSource)GameObject.Find("Jukebox").GetComponent(typeof(AudioSource));
	}

	[Fact]
	public void ASoundPlaysOnceAndIsFreedAfterItsClipWhileALoopedOneGoesOnUntilStopped() {
		PlayerHost.Reset();
		new Jukebox(new DM_SfxFactory());
		Sound2D cash = null;
		Assert.Equal("Sound play SFX_CASH", PlayerRun.Output(() => cash = Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_CASH)).Trim());
		Sound2D loop = Jukebox.getinstance().PlaySound2D(DM_SfxFactory.ID_SFX_MOTO_IDLE, null, true);
		Sound2D idle = Jukebox.getinstance().PlaySound(DM_SfxFactory.ID_SFX_ROBOT_RUN);
		idle.Play(true);
		Assert.True(cash.isPlaying);
		// At a FRAME_TIME of 1/30 s, 32 frames bring game time to about 1.07 s. By then the
		// one-shot cash sound has stopped, while the looped sound and the one replayed with
		// Play(true) are still playing.
		PlayerHost.Frames(32);
		Assert.False(cash.isPlaying);
		Assert.True(loop.isPlaying);
		Assert.True(idle.isPlaying);
		Assert.Equal("SFX_MOTO_IDLE", FirstSource().clip.name);
		loop.Stop();
		Assert.False(loop.isPlaying);
		Jukebox.getinstance().DestroySound(loop);
		// The player destroys objects at the end of a frame, so one frame lets any Destroy that
		// DestroySound requested take effect before the source is checked again.
		PlayerHost.Frame();
		Assert.Equal("SFX_ROBOT_RUN", FirstSource().clip.name);
	}

	[Fact]
	public void EverySoundIdPlaysItsOwnClipAndARandomOneIsOfItsKind() {
		PlayerHost.Reset();
		new Jukebox(new DM_SfxFactory());
		foreach (FieldInfo f in typeof(DM_SfxFactory).GetFields(BindingFlags.Public | BindingFlags.Static)) {
			// Each expected clip name is the field name with "ID_" removed, except
			// ID_SFX_CAR_LAND, whose clip is SFX_CAR_LANDING.
			string clip = f.Name == "ID_SFX_CAR_LAND" ? "SFX_CAR_LANDING" : f.Name.Substring(3);
			Assert.Equal("Sound play " + clip, PlayerRun.Output(() => Jukebox.getinstance().PlaySound((int)f.GetValue(null))).Trim());
		}
		// Only the prefix or part of the name is checked for the random sounds, because the exact
		// pick depends on the Random sequence.
		Assert.StartsWith("Sound play SFX_AMMO_RICOCHET_", PlayerRun.Output(() => Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomRicochet())));
		Assert.StartsWith("Sound play SFX_AMMO_WHIZ_", PlayerRun.Output(() => Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomWhiz())));
		Assert.Contains("HIT", PlayerRun.Output(() => Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomEnnemyHit())));
		Assert.Contains("EXPLOS", PlayerRun.Output(() => Jukebox.getinstance().PlaySound(DM_SfxFactory.getrandomExplosion())));
	}

	[Fact]
	public void ANewMusicTakesThePlaceOfTheOldOne() {
		PlayerHost.Reset();
		new Jukebox(new DM_SfxFactory());
		Jukebox.getinstance().FadeToMusic(DM_SfxFactory.ID_MUSIC_BOSS);
		AudioSource first = FirstSource();
		// The same music id is requested a second time while the first is still set. After 40
		// frames (about 1.33 s), the source found first must be a different one that is playing
		// MUSIC_BOSS.
		Jukebox.getinstance().FadeToMusic(DM_SfxFactory.ID_MUSIC_BOSS);
		PlayerHost.Frames(40);
		Assert.NotSame(first, FirstSource());
		Assert.True(FirstSource().isPlaying);
		Assert.Equal("MUSIC_BOSS", FirstSource().clip.name);
	}

	[Fact]
	public void TheTextOfAnIdIsInTheCurrentLanguageAndATextFieldOfThatIdShowsIt() {
		MetaFla fla = TestLibrary();
		TextFactory.CreateInstance(new DM_TextFactory());
		TextFactory texts = TextFactory.getinstance();
		TextField txt = (TextField)new MovieClip(fla, (MetaMovieClip)fla.GetMetaDisplayObject(5)).getChildByName("txt");
		Assert.Equal("Owned", texts.GetMsg(DM_TextFactory.ID_OWNED));
		// The field shows the translated text of its textId, not the "x" written in the XML.
		Assert.Equal("Owned", txt.text);
		texts.language = TextFactory.LANG_FR;
		Assert.Equal("Déjà Acheté", texts.GetMsg(DM_TextFactory.ID_OWNED));
		// Switching the language changes the field's text without the field being set again.
		Assert.Equal("Déjà Acheté", txt.text);
		Assert.Equal("Pause!", texts.GetMsg(DM_TextFactory.ID_TEXT_PAUSE));
		// Text that is set directly replaces the translated text.
		txt.text = "12";
		Assert.Equal("12", txt.text);
		// The language is set back to English because the TextFactory instance is shared by later
		// tests.
		texts.language = TextFactory.LANG_EN;
	}

	[Fact]
	public void AScreenIsShownByIdOnTopOrUnderAndRemovedAndAFlashFadesOut() {
		TestLibrary();
		MovieClip container = new MovieClip();
		ScreenManager screens = new ScreenManager(null, container, new DM_ScreenFactory(), null);
		TutoScreen ingame = screens.ShowScreen(DM_ScreenFactory.ID_TUTO_SCREEN, false, true) as TutoScreen;
		QuestionBoxScreen pause = screens.ShowScreen(DM_ScreenFactory.ID_MSGBOX_SCREEN) as QuestionBoxScreen;
		Assert.Equal(FlashScreen.STATE_IDLE, pause.state);
		Assert.NotNull(pause.visual.getChildByName("panel"));
		// The message box was shown after the tuto screen and sits above it as child 1.
		Assert.Same(pause.visual, container.getChildAt(1));
		Assert.Equal(2, screens.numActive);
		pause.Close(false);
		// Closing leaves the screen in a non-idle state, yet it has already left both the
		// container and the active list.
		Assert.NotEqual(FlashScreen.STATE_IDLE, pause.state);
		Assert.Same(ingame, screens.activeFactoryObjects[0]);
		Assert.Equal(1, container.numChildren);
		screens.ShowScreen(DM_ScreenFactory.ID_MSGBOX_SCREEN);
		// These arguments leave only the title screen active and put its visual at child 0.
		TitleScreen title = screens.ShowScreen(DM_ScreenFactory.ID_TITLE_SCREEN, true, false) as TitleScreen;
		Assert.Equal(1, screens.numActive);
		Assert.Same(title.visual, container.getChildAt(0));
		screens.ShowScreen(DM_ScreenFactory.ID_TUTO_SCREEN, false, false);
		// The tuto screen shown with both flags false goes under the title, which moves the title
		// up to child 1.
		Assert.Same(title.visual, container.getChildAt(1));

		// A flash in colour 0xFF0000 gets a red channel of 1. Each onEnterFrame lowers its alpha
		// by a quarter (1 minus 1/4 gives 0.75), so after four frames it is removed and the two
		// screens remain.
		screens.CreateFlashScreen(0xFF0000, 4);
		DisplayObject flash = container.getChildAt(2);
		Assert.Equal(1, flash.transform.colorTransform.r);
		flash.onEnterFrame();
		Assert.Equal(0.75f, flash.alpha);
		for (int i = 0; i < 3; i++) flash.onEnterFrame();
		Assert.Equal(2, container.numChildren);
	}

	[Fact]
	public void TheCursorFollowsTheMouseAndTurnsRedWhilePressed() {
		TestLibrary();
		new AnimationManager(new DM_AnimationFactory());
		CursorManager cursor = new CursorManager(new MovieClip());
		cursor.defaultAnimId = DM_AnimationFactory.ID_CURSOR_CROSSHAIR;
		TestGame game = new TestGame();
		// The point (120, 80) is measured from the top-left corner, so Input.mousePosition becomes
		// (120, 240) on the 320-pixel-high screen.
		PlayerHost.MoveMouse(120, 80);
		PlayerHost.SetMouseButton(true);
		cursor.Update(game);
		Assert.Equal(new float[] { 224, 192 }, new[] { cursor.cursorAnim.x, cursor.cursorAnim.y });
		Assert.Equal(new float[] { 1, 0, 0, 1 }, new[] { cursor.cursorAnim.transform.colorTransform.r, cursor.cursorAnim.transform.colorTransform.g, cursor.cursorAnim.transform.colorTransform.b, cursor.cursorAnim.transform.colorTransform.a });
		PlayerHost.SetMouseButton(false);
		cursor.Update(game);
		// When the button is released, the cursor's colour transform alpha drops back to 0.
		Assert.Equal(0, cursor.cursorAnim.transform.colorTransform.a);
	}

	[Fact]
	public void EveryAnimationIdMakesAnAnimationOfItsSymbolWithTheFramesAndPartsTheGameReads() {
		// The game's real libraries are loaded here, not the test library.
		Libraries("DM_AllVisual_part1", "DM_Interfaces", "DM_Interfaces_part2", "DM_Levels", "DM_Levels_2");
		AnimationManager anims = new AnimationManager(new DM_AnimationFactory());
		foreach (FieldInfo f in typeof(DM_AnimationFactory).GetFields(BindingFlags.Public | BindingFlags.Static)) {
			// Every public static id creates an animation whose className is the field name with
			// "ID_" removed.
			Assert.Equal(f.Name.Substring(3), anims.CreateAnimation((int)f.GetValue(null)).className);
		}
		Assert.StartsWith("FX_HIT", anims.CreateAnimation(DM_AnimationFactory.getrandomHit()).className);
		for (int i = 0; i < MetaEquipmentEnum.getnumEquip(); i++) {
			MetaEquipWeapon weapon = MetaEquipmentEnum.GetFromId(i) as MetaEquipWeapon;
			if (weapon == null) continue;
			// Each weapon's reload animation must have exactly reloadNumFrame frames. The pump
			// animation is checked only for weapons that have mustPump set.
			Assert.Equal(weapon.reloadNumFrame, anims.CreateAnimation(weapon.reloadAnimId).totalFrames);
			if (weapon.mustPump) Assert.Equal(weapon.pumpNumFrame, anims.CreateAnimation(weapon.pumpAnimId).totalFrames);
		}
		Assert.True(anims.CreateAnimation(DM_AnimationFactory.ID_ENEMY_BOSS_4_ATK1).totalFrames > 160);
		MovieClip boss1 = anims.CreateAnimation(DM_AnimationFactory.ID_ENEMY_BOSS_1_IDLE);
		// The boss animation must contain the nested path Boss1Target, then hpView, then hpBar.
		Assert.NotNull(((MovieClip)((MovieClip)boss1.getChildByName("Boss1Target")).getChildByName("hpView")).getChildByName("hpBar"));
		Assert.NotNull(((MovieClip)anims.CreateAnimation(DM_AnimationFactory.ID_ENEMY_BOSS_5_IDLE).getChildByName("mc_truck")).getChildByName("mc_canon"));
		Assert.NotNull(anims.CreateAnimation(DM_AnimationFactory.ID_FX_AMMO_COCKTAIL).getChildByName("targetMc"));
	}
}
