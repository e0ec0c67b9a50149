/*
 * Exercises sprite-sheet animation and image configuration against a stepped engine loop, reading
 * the shown frame back from the RawImage's uv rectangle. The Animation helper sets every field on
 * an inactive object and only then activates it. Frames advances the loop in eighth-second steps
 * and records the frame after each one. The sprite manager's load counts confirm that each sheet
 * load is released exactly once, whether playback ends, the sheet changes, the object is destroyed
 * or a request is dropped before it arrives.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UYBase;
using Xunit;
using ZALBENO;

public class SpriteTests {
	static readonly ResID Sheet = new ResID(5001);

	// A sheet of 2 rows and 3 columns, 5 frames over 1 s: a frame every 0.25 s.
	static YSpriteAnimation Animation(YSpriteAnimation.PlayModel model, bool playOnAwake = false) {
		Assert.NotNull(PlayInterface.spriteMgr);
		var go = new GameObject("anim");
		// Unity runs activation logic such as playOnAwake only when the object turns active, so
		// the configuration is complete before it runs.
		go.SetActive(false);
		var anim = go.AddComponent<YSpriteAnimation>();
		anim.rowCols = new Vector2(2, 3);
		anim.count = 5;
		anim.duration = 1;
		anim.imageID = Sheet;
		anim.playModel = model;
		anim.playOnAwake = playOnAwake;
		go.SetActive(true);
		return anim;
	}

	static int Frame(YSpriteAnimation anim) {
		RawImage image = anim.GetComponent<RawImage>();
		// A missing or disabled image counts as no frame, returned as -1.
		if (image == null || !image.enabled)
			return -1;
		Rect uv = image.uvRect;
		// Rows count down from the top, so y is flipped. For example, frame 4 lies in row 1,
		// column 1, with uv.y = 0 and uv.x = 1/3: (1 - 0) * 2 = 2, minus 1 gives row 1, times 3
		// gives 3, and adding round(1/3 * 3) = 1 gives 4.
		return (Mathf.RoundToInt((1 - uv.y) * 2) - 1) * 3 + Mathf.RoundToInt(uv.x * 3);
	}

	// The frame shown after each step of 0.125 s.
	static List<int> Frames(YSpriteAnimation anim, float seconds) {
		var seen = new List<int>();
		// A 1.75 s run takes 14 steps, and with a new frame every 0.25 s each frame shows in two
		// consecutive samples.
		for (int i = 0; i < seconds / 0.125f; i++) {
			EngineLoop.Frame(0.125f);
			seen.Add(Frame(anim));
		}
		return seen;
	}

	[Fact]
	public void GuiConfigFromTheShippedTable() {
		YGuiConfig cfg = YGuiConfig.Instance;
		Assert.Equal(2001u, cfg.GetImageCfg("Background").imageID.id);
		YButtonCfg button = cfg.GetButtonCfg("Normal");
		Assert.Equal(new uint[] { 3001, 3002, 3003, 3004 }, new[] { button.imageID, button.highlightID, button.pressedID, button.disabledID }.Select(r => r.id));
		Assert.Equal(20, button.fontSize);
		Assert.Contains("Frame", cfg.GetCommonImageNames());
		Assert.Contains("Close", cfg.GetCommonButtonNames());
		Assert.Null(cfg.GetImageCfg("NoSuchImage"));
		Assert.Null(cfg.GetButtonCfg("NoSuchButton"));

		YImage image = new GameObject("image").AddComponent<YImage>();
		cfg.GetImageCfg("Panel").SetYImage(ref image);
		// One frame is ticked before the image's ID, texture and load count are read.
		EngineLoop.Frame(0.1f);
		Assert.Equal(2003u, image.imageID.id);
		Assert.Equal("2003", image.mainTexture.name);
		Assert.Equal(1, PlayInterface.spriteMgr.LoadCount(image.imageID));
		// Assigning a new imageID releases the earlier one, so the load count for 2003 falls to
		// zero.
		image.imageID = new ResID(2002);
		Assert.Equal(0, PlayInterface.spriteMgr.LoadCount(new ResID(2003)));
	}

	[Fact]
	public void OnceShowsEveryFrameThenCloses() {
		var anim = Animation(YSpriteAnimation.PlayModel.Once);
		int before = PlayInterface.spriteMgr.LoadCount(Sheet);
		anim.Play();
		List<int> seen = Frames(anim, 1.75f);
		// Once shows frames 0 to 4 for two samples each, then hides the image, returns to None and
		// gives back its load on the sheet.
		Assert.Equal(new[] { 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, -1, -1, -1, -1 }, seen);
		Assert.Equal(YSpriteAnimationState.None, anim.state);
		Assert.Equal(before, PlayInterface.spriteMgr.LoadCount(Sheet));
	}

	[Fact]
	public void LoopCountsAndDurations() {
		var anim = Animation(YSpriteAnimation.PlayModel.Loop);
		anim.Play(2);
		List<int> seen = Frames(anim, 3);
		// Play(2) loops twice. Taking every second sample gives one value per frame, and after the
		// second round nothing is shown.
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 0, 1, 2, 3, 4 }, seen.Where((f, i) => i % 2 == 1).Take(10));
		Assert.Equal(-1, seen.Last());

		anim.Play(2);
		// A plain Play after Play(2) replaces the count, so looping continues past two rounds.
		anim.Play();
		seen = Frames(anim, 4);
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 0, 1, 2, 3, 4, 0, 1, 2, 3, 4 }, seen.Where((f, i) => i % 2 == 1).Take(15));

		anim.PlayDuration(0.6f);
		seen = Frames(anim, 1);
		// With a 0.6 s limit, the fifth sample, taken 0.625 s in, is already empty.
		Assert.Equal(new[] { 0, 1, 1, 2, -1 }, seen.Take(5));
	}

	[Fact]
	public void PauseContinueStopAndTheGlobalSwitch() {
		var anim = Animation(YSpriteAnimation.PlayModel.Loop, playOnAwake: true);
		Assert.Equal(new[] { 0, 0, 1, 1 }, Frames(anim, 0.5f));
		anim.Pause();
		// A full second of paused time passes without advancing, so Continue resumes at frame 2.
		Frames(anim, 1);
		anim.Continue();
		Assert.Equal(new[] { 2, 2, 3 }, Frames(anim, 0.375f));

		PlayInterface.gamePerformanceMgr.spriteAnimPaused = true;
		// The global switch holds the animation on frame 3 for all four samples.
		Assert.Equal(new[] { 3, 3, 3, 3 }, Frames(anim, 0.5f));
		PlayInterface.gamePerformanceMgr.spriteAnimPaused = false;

		var late = Animation(YSpriteAnimation.PlayModel.Loop);
		late.Play();
		// Pausing straight after Play and continuing later still starts from frame 0.
		late.Pause();
		Frames(late, 0.25f);
		late.Continue();
		Assert.Equal(new[] { 0, 1, 1 }, Frames(late, 0.375f));

		anim.Stop();
		Assert.Equal(YSpriteAnimationState.Stop, anim.state);
		Assert.Equal(new[] { -1, -1 }, Frames(anim, 0.25f));
		anim.Play();
		Frames(anim, 0.5f);
		// Changing playModel while the animation plays leaves it in the Stop state.
		anim.playModel = YSpriteAnimation.PlayModel.Once;
		Assert.Equal(YSpriteAnimationState.Stop, anim.state);

		anim.Play();
		Frames(anim, 0.25f);
		// Unlike Stop, End resets the state to None and clears the texture.
		anim.End();
		Assert.Equal(YSpriteAnimationState.None, anim.state);
		Assert.Null(anim.GetComponent<RawImage>().texture);
		Assert.Equal(-1, Frame(anim));
	}

	[Fact]
	public void ANewSheetReplacesTheOldAndEachLoadIsReleasedOnce() {
		var anim = Animation(YSpriteAnimation.PlayModel.Loop);
		int before = PlayInterface.spriteMgr.LoadCount(Sheet);
		anim.Play();
		Frames(anim, 0.5f);
		// Playing adds one load on the sheet, and switching imageID releases it immediately.
		Assert.Equal(before + 1, PlayInterface.spriteMgr.LoadCount(Sheet));
		anim.imageID = new ResID(5002);
		Assert.Equal(before, PlayInterface.spriteMgr.LoadCount(Sheet));
		anim.Play();
		Assert.Equal(new[] { 0, 0, 1 }, Frames(anim, 0.375f));
		Assert.Equal("5002", anim.GetComponent<RawImage>().texture.name);
		anim.Clear();
		// The second Clear releases nothing more, so the count for 5002 stays at zero.
		anim.Clear();
		Assert.Equal(0, PlayInterface.spriteMgr.LoadCount(new ResID(5002)));
	}

	[Fact]
	public void AMissingSheetShowsNothingAndALateSheetIsReleased() {
		var anim = Animation(YSpriteAnimation.PlayModel.Loop);
		anim.imageID = new ResID(9999);
		anim.Play();
		// An ID with no sheet behind it leaves the image hidden.
		Assert.Equal(new[] { -1, -1 }, Frames(anim, 0.25f));

		var gone = Animation(YSpriteAnimation.PlayModel.Loop);
		gone.imageID = new ResID(5002);
		gone.Play();
		// The object is destroyed before its sheet arrives, yet after a tick no load on 5002
		// remains.
		Object.Destroy(gone.gameObject);
		EngineLoop.Frame(0.125f);
		Assert.Equal(0, PlayInterface.spriteMgr.LoadCount(new ResID(5002)));
	}

	[Fact]
	public void ARequestReleasedBeforeItArrivesIsNotDelivered() {
		var first = Animation(YSpriteAnimation.PlayModel.Loop);
		var second = Animation(YSpriteAnimation.PlayModel.Loop);
		int before = PlayInterface.spriteMgr.LoadCount(Sheet);
		first.Play();
		second.Play();
		second.Play();
		// Both of second's requests are dropped before delivery, so only first's single load is
		// counted.
		UIUtil.DestroyUIGameObject(second.gameObject);
		Assert.Equal(new[] { 0, 0 }, Frames(first, 0.25f));
		Assert.Equal(before + 1, PlayInterface.spriteMgr.LoadCount(Sheet));
		first.Clear();
		Assert.Equal(before, PlayInterface.spriteMgr.LoadCount(Sheet));
	}
}
