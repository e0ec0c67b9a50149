// Device stand-in of the Unity engine's VideoPlayer: nothing is decoded. A file that exists
// prepares at once into a blank texture of a fixed size; playing runs on the frame clock for a
// fixed stand-in length, loops when told, and raises loopPointReached at each end.
using System.IO;

namespace UnityEngine.Video {
	public class VideoPlayer : Behaviour {
		public const float StandInLength = 3;
		public const int StandInWidth = 640, StandInHeight = 360;

		public delegate void EventHandler(VideoPlayer source);

		public event EventHandler prepareCompleted;
		public event EventHandler loopPointReached;

		float volume = 1;
		bool mute;

		public string url { get; set; }
		public bool isLooping { get; set; }
		public bool isPrepared { get; private set; }
		public bool isPlaying { get; private set; }
		public double time { get; set; }
		public Texture texture { get; private set; }
		public uint width { get { return isPrepared ? (uint)StandInWidth : 0; } }
		public uint height { get { return isPrepared ? (uint)StandInHeight : 0; } }

		public void Prepare() {
			if (isPrepared || !File.Exists(url))
				return;
			isPrepared = true;
			texture = new Texture2D(StandInWidth, StandInHeight) { name = Path.GetFileName(url) };
			prepareCompleted?.Invoke(this);
		}

		public void Play() {
			Prepare();
			if (isPrepared)
				isPlaying = true;
		}

		public void Pause() {
			isPlaying = false;
		}

		public void Stop() {
			isPlaying = false;
			time = 0;
		}

		public void SetDirectAudioVolume(ushort trackIndex, float volume) { this.volume = volume; }
		public float GetDirectAudioVolume(ushort trackIndex) { return volume; }
		public void SetDirectAudioMute(ushort trackIndex, bool mute) { this.mute = mute; }

		void Update() {
			if (!isPlaying)
				return;
			time += Time.deltaTime;
			if (time < StandInLength)
				return;
			if (isLooping)
				time -= StandInLength;
			else {
				time = StandInLength;
				isPlaying = false;
			}
			loopPointReached?.Invoke(this);
		}
	}
}
