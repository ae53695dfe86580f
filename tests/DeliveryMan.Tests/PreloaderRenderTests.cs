/*
 * Checks the startup preloader and the Flash-style renderer through the player. The first test
 * watches the printed output as libraries load. The second drives preload frames by hand and reads
 * the percent after each one. The third parses the small Library XML into a panel, puts it on the
 * stage and checks the drawn text, texture and button collider. It then clicks around the button's
 * edge and finally takes panels off the stage.
 */
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using Xunit;

[Collection("player")]
public class PreloaderRenderTests {
	// Panel: a text, a piece of texture at (50, 20) and a button (up 1, over 2, down 3, out 4-5) at (100, 50).
	const string Library = @"<All docName=""TestLib"" numTexture=""1"">
<Symbol theClass=""lib.Panel"" theClassId=""0"" isButton=""0"" isAnimAsset=""0"">
 <Frame i=""0"" bounds=""0,0,200,100"">
  <DisplayObject name=""title"" theClass=""TextField"" textId="""" text=""Hello"" font=""impact"" w=""100"" h=""20"" size=""12"" align=""c"" color=""255"" transform=""1,0,0,1,5,10"" colorTransform=""0,0,0,0"" alpha=""1""/>
  <DisplayObject name=""pic"" theClass=""Shape"" isTexture=""1"" w=""8"" h=""6"" frame=""3"" transform=""1,0,0,1,50,20"" colorTransform=""0,0,0,0"" alpha=""1""/>
  <DisplayObject name=""btn"" theClass=""lib.Btn"" theClassId=""1"" transform=""1,0,0,1,100,50"" colorTransform=""0,0,0,0"" alpha=""1""/>
 </Frame>
</Symbol>
<Symbol theClass=""lib.Btn"" theClassId=""1"" isButton=""1"" isAnimAsset=""0"">
 <FrameLabel i=""1"" name=""over""/><FrameLabel i=""2"" name=""down""/><FrameLabel i=""3"" name=""out""/>
 <Frame i=""0,1,2,3,4"" bounds=""0,0,40,20""/>
</Symbol>
</All>";

	/// <summary>
	/// Listener target that only counts its calls and returns null, so the test can tell how often
	/// the button's mouseDown and mouseUp reached it.
	/// </summary>
	class Counter : ICallable {
		public int calls;
		public object Call(object[] args) { calls++; return null; }
	}

	[Fact]
	public void Scene1LoadsTheLibrariesFrom0To100PercentThenStartsDM_MainAndTheIntroMovie() {
		// The two dumps print the preloader's text at two points of the load, so both "10%" and
		// "100%" show up in the captured output before the intro movie starts.
		string output = PlayerRun.Run("frames 60", "dump", "frames 20", "dump", "frames 60");
		int start = output.IndexOf("text \"10%\"");
		int full = output.IndexOf("text \"100%\"");
		int intro = output.IndexOf("Handheld.PlayFullScreenMovie IntroDM_HD.m4v");
		// The whole output is the failure message, so a wrong order shows what was actually
		// printed.
		Assert.True(start >= 0 && full > start && intro > full, output);
		PrefabManager manager = PrefabManager.getInstance();
		// The five libraries are loaded in this order, read by their docName.
		Assert.Equal(new[] { "DM_AllVisual_part1", "DM_Interfaces", "DM_Interfaces_part2", "DM_Levels", "DM_Levels_2" }, System.Array.ConvertAll(manager.metaFlas, f => f.docName));
		Assert.Same(manager.stage, DM_Main.getinstance().parent);
		Assert.Equal(1024, Stage.STAGE_WIDTH);
	}

	[Fact]
	public void PreloadingReportsEachLibraryInitTheMainAndEachPrerenderUpToOne() {
		Player.Scenes.Start();
		GameObject go = (GameObject)Object.Instantiate(Resources.Load("FlashManager"));
		go.active = false;
		PrefabManager manager = (PrefabManager)go.GetComponent(typeof(SymbolManager));
		// The list starts with the reading taken before any preload frame, so it ends with 12
		// values after the 11 frames below.
		List<float> prct = new List<float> { manager.GetPrctPreloadComplete() };
		for (int i = 0; i < 11; i++) {
			manager.PreloadFrame();
			// Each reading is rounded to three places so it can be compared exactly with the
			// literals below.
			prct.Add((float)System.Math.Round(manager.GetPrctPreloadComplete(), 3));
		}
		Assert.Equal(new[] { 0, 0.071f, 0.143f, 0.214f, 0.286f, 0.357f, 0.429f, 0.6f, 0.7f, 0.8f, 0.9f, 1 }, prct);
		Assert.True(manager.isInit && manager.mainCreated);
		// Once preloading finishes, DM_Main exists but is not yet attached under the stage.
		Assert.Null(DM_Main.getinstance().parent);
		// Library 1 is still listed and found by name after unloading.
		manager.UnloadMetaFla(1);
		Assert.Same(manager.metaFlas[1], manager.GetMetaFlaByName("DM_Interfaces"));
		manager.PreloadMetaFla(1);
		// After reloading, the first symbol of library 1 is its Blank symbol.
		Assert.Equal("DM_Interfaces.Blank", manager.GetMetaFlaByName("DM_Interfaces")._allSymbol[0].theClassName);
	}

	[Fact]
	public void TheRendererDrawsATextIntoASpriteTextAShapeIntoAQuadAndAClickOnAButtonReachesItsListener() {
		// Runs the player first so PrefabManager's stage exists for the panel to join.
		PlayerRun.Run("frames 120");
		MetaFla fla = new MetaFla(0);
		fla.Init(Library);
		// Symbol 0 of the XML is lib.Panel, whose children title, pic and btn are named below.
		MovieClip panel = new MovieClip(fla, (MetaMovieClip)fla.GetMetaDisplayObject(0));
		PrefabManager.getInstance().stage.addChild(panel);
		Counter down = new Counter(), up = new Counter();
		DisplayObject btn = panel.getChildByName("btn");
		btn.addEventListener("mouseDown", new Callback(down, null, null));
		btn.addEventListener("mouseUp", new Callback(up, null, null));
		// Two frames let the renderer build sprites and colliders for the new children.
		PlayerHost.Frames(2);
		TextField title = (TextField)panel.getChildByName("title");
		SpriteText text = (SpriteText)title.metaGo.packedSprite;
		Assert.Equal("Hello", text.Text);
		// The text field's align "c" in the XML comes out as an upper-centre anchor.
		Assert.Equal(SpriteText.Anchor_Pos.Upper_Center, text.anchor);
		Assert.Contains("LitePackedSprite LitePackedSprite(Clone) at (46.2, 10.0) sheet 0 frame 3", PlayerHost.Dump());

		BoxCollider box = btn.colListener.boxCollider;
		// The size matches the button symbol's bounds of 40 by 20. The y size is compared by
		// magnitude, so its sign does not matter.
		Assert.Equal(new Vector3(40, 20, 0), new Vector3(box.size.x, System.Math.Abs(box.size.y), 0));
		// A click at the screen pixels of the collider's centre moved by dx stage pixels.
		Vector3 at = btn.colListener.goTransform.position;
		// The x offset dx is applied in stage pixels before converting to screen pixels, so it is
		// measured from the collider's centre.
		System.Action<float> click = dx => {
			Vector3 p = PlayerHost.OnScreen(new Vector3(at.x + box.center.x + dx, at.y + box.center.y, 0));
			Player.Program.Run(new[] { "click", p.x.ToString(System.Globalization.CultureInfo.InvariantCulture), p.y.ToString(System.Globalization.CultureInfo.InvariantCulture) });
		};
		// 25 is beyond the half-width of 20, so the click misses and no mouseDown arrives.
		click(25);
		Assert.Equal(0, down.calls);
		// 15 is inside the half-width of 20, so one click gives one mouseDown and one mouseUp.
		click(15);
		Assert.Equal(new[] { 1, 1 }, new[] { down.calls, up.calls });
		// Two panels taken off the stage lose their buttons' colliders in the same pass, the newer one first in the list.
		MovieClip other = new MovieClip(fla, (MetaMovieClip)fla.GetMetaDisplayObject(0));
		PrefabManager.getInstance().stage.addChild(other);
		PlayerHost.Frames(2);
		DisplayObject otherBtn = other.getChildByName("btn");
		PrefabManager.getInstance().stage.removeChild(panel);
		PrefabManager.getInstance().stage.removeChild(other);
		PlayerHost.Frames(2);
		// new ColliderListener[2] is two nulls, so both buttons must have lost their listeners
		// after those frames.
		Assert.Equal(new ColliderListener[2], new[] { otherBtn.colListener, btn.colListener });
	}
}
