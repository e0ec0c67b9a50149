/*
 * Drives YMovie and its VideoPlayer from Lua and C#, with EngineLoop advancing time. The scenarios
 * cover playing to the end with end callbacks and auto close, looping, stopping with and without
 * dropping the texture, closing or clearing before the end, a missing file, and native sizing.
 * 'intro.mp4' is 640 by 360 and ends between 2 and 3.5 seconds in, which is why the end checks
 * fall on either side of those times.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MovieTests : LuaTest {
	readonly YMovie movie = new GameObject("movie").AddComponent<YMovie>();

	public MovieTests() {
		svr["movie"] = movie;
	}

	[Fact]
	public void ScriptPlaysAMovieToItsEnd() {
		// From Lua, playOverHandler takes a {'+=', function} pair that adds a listener, and that
		// listener runs before the one set by SetMoviePlayOverHandler, giving 'over intro1'.
		Run(@"
			ended = {}
			movie.video = 'intro.mp4'
			movie.autoClose = true
			movie.volume = 0.5
			movie:SetMoviePlayOverHandler({name = 'intro'}, function(target, m, param) ended[#ended + 1] = target.name .. param.n end, {n = 1})
			movie.playOverHandler = {'+=', function(m) ended[#ended + 1] = 'over' end}
			movie:Play(true)
			width, playing = movie.videoWidth, movie.playing");
		Assert.Equal("640 true", Run("return width .. ' ' .. tostring(playing)"));
		Assert.NotNull(movie.currentTexture);
		// volume is applied to the VideoPlayer's audio track 0.
		Assert.Equal(0.5f, movie.GetComponent<UnityEngine.Video.VideoPlayer>().GetDirectAudioVolume(0));
		EngineLoop.Play(2);
		Assert.Equal("0", Run("return tostring(#ended)"));
		// With autoClose, the end also drops the texture, resets videoWidth to 0 and disables the
		// RawImage.
		EngineLoop.Play(1.5f);
		Assert.Equal("over intro1 false 0", Run("return table.concat(ended, ' ') .. ' ' .. tostring(movie.playing) .. ' ' .. movie.videoWidth"));
		Assert.Null(movie.currentTexture);
		Assert.False(movie.GetComponent<RawImage>().enabled);
	}

	[Fact]
	public void LoopingMissingStopCloseAndClear() {
		int ends = 0;
		movie.playOverHandler = m => ends++;
		movie.video = "intro.mp4";
		movie.loop = true;
		movie.Play(true);
		// A looping movie is still playing after 7 s and never reports an end.
		EngineLoop.Play(7);
		Assert.True(movie.playing);
		Assert.Equal(0, ends);

		// Stop(false) keeps the last texture so that Play(false) can carry on, while Stop(true)
		// releases it.
		movie.Stop(false);
		Assert.False(movie.playing);
		Assert.NotNull(movie.currentTexture);
		movie.Play(false);
		Assert.True(movie.playing);
		movie.Stop(true);
		Assert.Null(movie.currentTexture);

		movie.loop = false;
		movie.Play(true);
		// After Close or Clear, the end callback never runs, even once the video's length has
		// passed.
		movie.Close();
		EngineLoop.Play(4);
		Assert.Equal(0, ends);

		movie.Play(true);
		movie.Clear();
		movie.Play(true);
		EngineLoop.Play(4);
		Assert.Equal(0, ends);
		Assert.False(movie.playing);

		var missing = new GameObject("missing").AddComponent<YMovie>();
		missing.video = "no-such.mp4";
		// A missing file leaves the movie stopped with width 0 instead of throwing.
		missing.Play(true);
		Assert.False(missing.playing);
		Assert.Equal(0, missing.videoWidth);
	}

	[Fact]
	public void NativeSizeWithAndWithoutAspect() {
		var rect = (RectTransform)movie.transform;
		rect.sizeDelta = new Vector2(320, 320);
		movie.enabled = false;
		// The properties are set while the component is disabled and it is enabled afterwards, so
		// SetNativeSize runs with autoLoad set and without any Play call.
		Run("movie.video = 'intro.mp4' movie.autoLoad = true movie.keepAspectRatio = true");
		movie.enabled = true;
		Run("movie:SetNativeSize()");
		// Keeping the aspect ratio keeps the width of 320 and scales the height by 360/640 to 180.
		// Without it, the size becomes the native 640 by 360.
		Assert.Equal(new Vector2(320, 180), rect.sizeDelta);
		Run("movie.keepAspectRatio = false movie:SetNativeSize()");
		Assert.Equal(new Vector2(640, 360), rect.sizeDelta);
	}

	[Fact]
	public void PlayTakesTheVideoNamedNow() {
		// A failed Play does not block a later one, and playing a missing file after a good one
		// leaves the movie stopped.
		Assert.Equal("true 640 false", Run(@"
			movie.video = 'no-such.mp4'
			movie:Play(true)
			movie.video = 'intro.mp4'
			movie:Play(true)
			local out = {tostring(movie.playing), movie.videoWidth}
			movie.video = 'no-such.mp4'
			movie:Play(true)
			out[#out + 1] = tostring(movie.playing)
			return table.concat(out, ' ')"));
	}
}
