using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene, with the game's flags as a new game has them, and reads what
/// the scripts asked of the engine from its log.
/// </summary>
public abstract class EngineTest {
	readonly StringWriter log = new StringWriter();

	protected EngineTest () {
		Host.Reset();
		Console.SetOut(log);
		foreach (var flag in typeof(LoadLevel).GetFields(BindingFlags.Public | BindingFlags.Static))
			flag.SetValue(null, 0);
		Input.acceleration = Vector3.zero;
		Move.CanMove = true;
		CanGO.Ready = false;
		Woop.Over = false;
		Woop.Canre1 = false;
		OpenDoor.open = false;
		Key.keyn = 0;
	}

	protected string Log { get { return log.ToString(); } }

	/// <summary>
	/// The log's lines but the GUI buttons drawn.
	/// </summary>
	protected string[] Asked () {
		return Log.Split('\n', StringSplitOptions.RemoveEmptyEntries).Where(line => !line.StartsWith("Button ")).ToArray();
	}

	protected static T Make<T> (string name) where T : Component {
		return new GameObject(name).AddComponent<T>();
	}

	protected static void Click (float x, float y) {
		Host.Click(x, y);
		Host.Frame(0.02f);
	}

	protected static void Near (Vector3 expected, Vector3 actual) {
		Assert.True((expected - actual).sqrMagnitude < 1e-8f, "expected " + expected + ", got " + actual);
	}
}
