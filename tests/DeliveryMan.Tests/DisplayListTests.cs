/*
 * Exercises the Flash-like display layer. An inline library XML becomes a MetaFla whose symbols
 * build MovieClip, Button and FlashAnimation instances, which the tests step with onEnterFrame or
 * Update and inspect by frame and child. Other tests cover the Stage's child list, colour
 * transform concatenation, FlashUtils parsing, SecureNumber, and KeyManager input fed through
 * PlayerHost.
 */
using System;
using Boo.Lang;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs the classes of one collection one at a time, so these tests never overlap others that
/// share static player state such as KeyManager and PlayerHost.
/// </summary>
[Collection("player")]
public class DisplayListTests {
	// Panel: frames 1-2 show a text and an Icon, frame 3 ("end") the Icon and a piece of texture.
	// Btn: a button, up (1), over (2), down (3), out (4-5).
	const string Library = @"<All docName=""TestLib"" numTexture=""1"">
<Symbol theClass=""lib.Panel"" theClassId=""0"" isButton=""0"" isAnimAsset=""0"">
 <FrameLabel i=""2"" name=""end""/>
 <Frame i=""0,1"" bounds=""0,0,100,50"">
  <DisplayObject name=""title"" theClass=""TextField"" textId="""" text=""Hello"" font=""impact"" w=""100"" h=""20"" size=""12"" align=""l"" color=""16711680"" transform=""1,0,0,1,5,10"" colorTransform=""0,0,0,0"" alpha=""1""/>
  <DisplayObject name=""icon"" theClass=""lib.Icon"" theClassId=""1"" transform=""2,0,0,2,30,-40"" colorTransform=""0,0,0,0"" alpha=""0.5""/>
 </Frame>
 <Frame i=""2"" bounds=""0,0,100,60"">
  <DisplayObject name=""icon"" theClass=""lib.Icon"" theClassId=""1"" transform=""2,0,0,2,30,-40"" colorTransform=""0,0,0,0"" alpha=""0.5""/>
  <DisplayObject name=""pic"" theClass=""Shape"" isTexture=""1"" w=""8"" h=""6"" frame=""3"" transform=""0,1,-1,0,0,0"" colorTransform=""0,0,0,0"" alpha=""1""/>
 </Frame>
</Symbol>
<Symbol theClass=""lib.Icon"" theClassId=""1"" isButton=""0"" isAnimAsset=""0"">
 <Frame i=""0"" bounds=""0,0,8,8""><DisplayObject theClass=""Shape"" isTexture=""1"" w=""8"" h=""8"" frame=""0"" transform=""1,0,0,1,0,0"" colorTransform=""0,0,0,0"" alpha=""1""/></Frame>
</Symbol>
<Symbol theClass=""lib.Btn"" theClassId=""2"" isButton=""1"" isAnimAsset=""0"">
 <FrameLabel i=""1"" name=""over""/><FrameLabel i=""2"" name=""down""/><FrameLabel i=""3"" name=""out""/>
 <Frame i=""0,1,2,3,4"" bounds=""0,0,40,20""/>
</Symbol>
</All>";

	class Counter : ICallable {
		public int calls;
		public object Call(object[] args) { calls++; return null; }
	}

	/// <summary>
	/// The ids later passed to GetMetaDisplayObject match the theClassId attributes: 0 is Panel and
	/// 2 is Btn.
	/// </summary>
	static MetaFla Load() {
		MetaFla fla = new MetaFla(0);
		fla.Init(Library);
		return fla;
	}

	[Fact]
	public void AMovieClipFromTheLibraryShowsTheChildrenOfEachFrameGoesToLabelsStopsAndPlays() {
		MetaFla fla = Load();
		Assert.Equal("TestLib", fla.docName);
		MovieClip panel = new MovieClip(fla, (MetaMovieClip)fla.GetMetaDisplayObject(0));
		// XML frame indices start at 0 and frame numbers at 1, so indices 0 to 2 make 3 frames.
		Assert.Equal(3, panel.totalFrames);
		TextField title = (TextField)panel.getChildByName("title");
		MovieClip icon = (MovieClip)panel.getChildByName("icon");
		Assert.Equal("Hello", title.GetText());
		Assert.Equal(new Color(1, 0, 0), title.color);
		Assert.Equal(new float[] { 5, 10, 100 }, new[] { title.x, title.y, title.width });
		// Transform "2,0,0,2,30,-40" gives scale 2 at (30, -40), just as title's last two values
		// gave (5, 10).
		Assert.Equal(new float[] { 30, -40, 2, 0.5f }, new[] { icon.x, icon.y, icon.scaleX, icon.alpha });
		Assert.IsType<ShapeObject>(icon.getChildAt(0));

		// Frame 2 lists the same children as frame 1, so the tick keeps the very same title
		// object.
		panel.onEnterFrame();
		Assert.Equal(2, panel.currentFrame);
		Assert.Same(title, panel.getChildByName("title"));
		// Frame 3 drops title, keeps the same icon instance by its name and adds pic.
		panel.onEnterFrame();
		Assert.Equal(3, panel.currentFrame);
		Assert.Null(panel.getChildByName("title"));
		Assert.Same(icon, panel.getChildByName("icon"));
		ShapeObject pic = (ShapeObject)panel.getChildByName("pic");
		// Matrix "0,1,-1,0" has a = 0 and b = 1, which is a 90-degree rotation; the angle is
		// rounded because it is derived from the matrix in floating point.
		Assert.Equal(new float[] { 3, 8, 6, 90 }, new[] { pic.packedSpriteframe, pic.textureWidth, pic.textureHeight, (float)System.Math.Round(pic.rotation) });
		Assert.Equal(2, panel.numChildren);
		panel.onEnterFrame();
		Assert.Equal(1, panel.currentFrame);
		Assert.NotNull(panel.getChildByName("title"));

		// Label "end" is index 2, which is frame 3. Because the clip is stopped, the tick stays
		// there, and height follows that frame's bounds: 60 rather than 50.
		panel.gotoAndStop("end");
		panel.onEnterFrame();
		Assert.Equal(3, panel.currentFrame);
		Assert.Equal(60, panel.height);
		panel.play();
		panel.onEnterFrame();
		Assert.Equal(1, panel.currentFrame);
		panel.nextFrame();
		panel.onEnterFrame();
		Assert.Equal(2, panel.currentFrame);
		Assert.Throws<ArgumentException>(() => panel.gotoAndPlay("nowhere"));
	}

	[Fact]
	public void AButtonPlaysEachMouseStateAndStopsAtItsEnd() {
		MetaFla fla = Load();
		Button btn = new Button(fla, (MetaMovieClip)fla.GetMetaDisplayObject(2));
		// ColliderListener passes Unity's mouse callbacks to displayObj, which lets the test fake
		// the pointer.
		ColliderListener listener = new GameObject("btn").AddComponent(typeof(ColliderListener)) as ColliderListener;
		listener.displayObj = btn;
		Assert.True(btn.hasMouseEvent);
		btn.onEnterFrame();
		Assert.Equal(1, btn.currentFrame);
		listener.OnMouseOver();
		btn.onEnterFrame();
		Assert.Equal(2, btn.currentFrame);
		listener.OnMouseDown();
		btn.onEnterFrame();
		Assert.Equal(3, btn.currentFrame);
		// Exit plays "out" from frame 4, and two ticks bring the button to frame 5, its last
		// frame.
		listener.OnMouseExit();
		btn.onEnterFrame();
		btn.onEnterFrame();
		Assert.Equal(5, btn.currentFrame);
		// pressOnButton is static, so resetting it keeps this press from reaching other tests.
		KeyManager.pressOnButton = false;
	}

	[Fact]
	public void AnAnimationCallsItsCallbacksOnTheirFrameAndAtTheEnd() {
		MetaFla fla = Load();
		FlashAnimation anim = new FlashAnimation(fla, (MetaMovieClip)fla.GetMetaDisplayObject(0), new MetaAnimation(7));
		Counter atFrame2 = new Counter();
		Counter atEnd = new Counter();
		anim.AddCallbackAt(new AnimationCallback(2, atFrame2, null, null));
		anim.AddEndCallback(new Callback(atEnd, null, null));
		Assert.Equal("Panel", anim.className);
		anim.onEnterFrame();
		// onEnterFrame leaves the animation on frame 1; only Update advances it.
		Assert.Equal(1, anim.currentFrame);
		// The first Update reaches frame 2 and fires atFrame2. The second reaches frame 3, and the
		// third wraps to frame 1 and fires the end callback once.
		anim.Update(null);
		Assert.Equal(1, atFrame2.calls);
		Assert.Equal(0, atEnd.calls);
		anim.Update(null);
		anim.Update(null);
		Assert.Equal(new[] { 1, 1, 1 }, new[] { anim.currentFrame, atFrame2.calls, atEnd.calls });
		anim.stop();
		anim.Update(null);
		Assert.False(anim.isPlaying);
		Assert.Equal(1, anim.currentFrame);
	}

	[Fact]
	public void ChildrenKeepTheirOrderIndicesAndParent() {
		Stage stage = new Stage();
		MovieClip a = new MovieClip(), b = new MovieClip(), c = new MovieClip();
		stage.addChild(a);
		stage.addChild(b);
		stage.addChild(c);
		// c is already a child, so addChildAt moves it to the front, giving the order c, a, b.
		stage.addChildAt(c, 0);
		Assert.Equal(new[] { 0, 1, 2 }, new[] { stage.getChildIndex(c), stage.getChildIndex(a), stage.getChildIndex(b) });
		Assert.Same(b, stage.lastChild);
		Assert.Same(a, b.prevSibling);
		Assert.Same(c, a.prevSibling);
		Assert.Null(c.prevSibling);
		// Adding b to a takes b out of the stage's list and leaves a last, yet b still reaches the
		// stage through a.
		a.addChild(b);
		Assert.Equal(2, stage.numChildren);
		Assert.Same(stage, b.stage);
		Assert.Same(a, stage.lastChild);
		Utils.LazyRemoveFromParent(b);
		Assert.Null(b.parent);
		Assert.Null(b.stage);
		Assert.Throws<ArgumentException>(() => stage.removeChild(b));
		Assert.Throws<ArgumentOutOfRangeException>(() => stage.addChildAt(b, 5));
	}

	[Fact]
	public void AColourTransformTintsAndMultipliesWithItsParents() {
		MovieClip parent = new MovieClip(), child = new MovieClip();
		parent.addChild(child);
		parent.alpha = 0.5f;
		parent.transform.colorTransform.Concat(new ColorTransform());
		// The child's red tint survives concatenation while its alpha comes from the parent: (1,
		// 0, 0, 0.5).
		Utils.SetColor(child, 255, 0, 0, 0, 0, 0, 0, 1);
		child.transform.colorTransform.Concat(parent.transform.colorTransform);
		Assert.Equal(new Color(1, 0, 0, 0.5f), child.transform.colorTransform.concatColor);
		// Without tint values, SetColor returns the child to white, still at the parent's half
		// alpha.
		Utils.SetColor(child);
		child.transform.colorTransform.Concat(parent.transform.colorTransform);
		Assert.Equal(new Color(1, 1, 1, 0.5f), child.transform.colorTransform.concatColor);
	}

	[Fact]
	public void FlashUtilsParseAsFlashDoes() {
		// As with ActionScript's parseFloat, a leading number is read and trailing text ignored.
		// No number, or null, gives NaN, which is tested with myIsNan because NaN never equals
		// itself.
		Assert.Equal(12.5f, FlashUtils.myParseFloat("12.5px"));
		Assert.Equal(-300f, FlashUtils.myParseFloat(" -3e2"));
		Assert.Equal(0.5f, FlashUtils.myParseFloat(".5"));
		Assert.True(FlashUtils.myIsNan(FlashUtils.myParseFloat("abc")));
		Assert.True(FlashUtils.myIsNan(FlashUtils.myParseFloat(null)));
		// The empty field between "~~" is kept, giving "1", "" and "2".
		Assert.Equal(3, FlashUtils.mySplit("1~~2", "~").length);
	}

	[Fact]
	public void ASecureNumberHoldsItsValue() {
		SecureNumber n = new SecureNumber(1234.5f);
		Assert.Equal(1234.5f, n.value);
		n.value = -7;
		Assert.Equal(-7f, n.value);
		Assert.Equal(0f, new SecureNumber().value);
	}

	[Fact]
	public void KeyManagerReadsTheKeysAndMouseThePlayerFeeds() {
		// Reset runs at both ends so that input set here neither sees nor leaves state in other
		// tests.
		PlayerHost.Reset();
		PlayerHost.SetKey(KeyCode.Home, true);
		PlayerHost.SetKey((KeyCode)'a', true);
		PlayerHost.SetKey(KeyCode.LeftArrow, true);
		PlayerHost.SetKey(KeyCode.RightShift, true);
		PlayerHost.MoveMouse(10, 20);
		PlayerHost.SetMouseButton(true);
		Assert.True(KeyManager.IsKeyDown(Keyboard.HOME));
		// Unity's code for lower-case a is read under upper-case 'A', which is how Flash key codes
		// work.
		Assert.True(KeyManager.IsKeyDown('A'));
		Assert.False(KeyManager.IsKeyDown(Keyboard.SPACE));
		// Flash's left arrow (37) and shift (16); not its right arrow (39) nor control (17).
		Assert.Equal(new[] { true, true, false, false }, new[] { KeyManager.IsKeyDown(37), KeyManager.IsKeyDown(16), KeyManager.IsKeyDown(39), KeyManager.IsKeyDown(17) });
		Assert.True(KeyManager.IsMouseDown());
		Assert.Equal(new Vector3(10, 20, 0), KeyManager.GetMousePos());
		PlayerHost.Reset();
	}
}
