// Stands in for the Unity engine's application, screen, input, time and GUI calls, which cannot be
// had here. The host sets what a device would give (Screen, Input); the GUI draws nothing.
using System.Globalization;

namespace UnityEngine {
	public static class Application {
		/// <summary>
		/// The level's scene is not part of this source: the current scene ends at the end of the frame.
		/// </summary>
		public static void LoadLevel (string name) {
			Host.Log("LoadLevel " + name);
			Host.levelToLoad = name;
		}

		public static bool CanStreamedLevelBeLoaded (string levelName) {
			return true;
		}

		public static void Quit () {
			Host.Log("Quit");
		}

		public static void OpenURL (string url) {
			Host.Log("OpenURL " + url);
		}
	}

	public static class Screen {
		// A phone held sideways.
		public static int width = 800, height = 480;
		// -2: the system's own setting.
		public static int sleepTimeout = -2;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Input {
		public static Vector3 acceleration;
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class iPhoneUtils {
		public static void Vibrate () {
			Host.Log("Vibrate");
		}
	}

	public class GUISkin : Object {
	}

	public class Texture : Object {
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height);
		}
	}

	public static class GUI {
		public static GUISkin skin;

		public static void DrawTexture (Rect position, Texture image) {
		}

		/// <summary>
		/// True for the first button drawn where the host's click falls.
		/// </summary>
		public static bool Button (Rect position, string text) {
			Host.Log("Button \"" + text + "\" " + position);
			Vector2? click = Host.click;
			if (click == null || click.Value.x < position.x || click.Value.x >= position.x + position.width || click.Value.y < position.y || click.Value.y >= position.y + position.height)
				return false;
			Host.click = null;
			return true;
		}
	}
}
