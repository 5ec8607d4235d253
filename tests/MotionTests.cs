/*
 * Checks the moving scripts by setting tilt or transforms, running frames of a set length on the
 * stub host, and comparing positions and forward directions within a small tolerance.
 */
using System;
using UnityEngine;
using Xunit;

public class MotionTests : EngineTest {
	[Fact]
	public void TiltMovesOnceTheStageLetsGo () {
		Move move = Make<Move>("ball");
		// CanGO's Start runs before Move's Update within the first frame, so Ready is already true
		// when Move first reads it.
		move.gameObject.AddComponent<CanGO>();
		Input.acceleration = new Vector3(0.6f, -0.8f, 0);
		Host.Frame(0.5f);
		Near(new Vector3(4, 3, 0), move.transform.position);
	}

	[Fact]
	public void HardTiltIsCutToLengthOne () {
		CanGO.Ready = true;
		Move move = Make<Move>("ball");
		// A tilt of length 3 is cut to 1, so in 0.5 s the ball goes as far as with the length-1
		// tilt above: 5 units.
		Input.acceleration = new Vector3(0, -3, 0);
		Host.Frame(0.5f);
		Near(new Vector3(5, 0, 0), move.transform.position);
	}

	[Fact]
	public void NoMovementBeforeCanGOOrWhileCanMoveIsFalse () {
		Move move = Make<Move>("ball");
		Input.acceleration = new Vector3(0, -1, 0);
		Host.Frame(0.5f);
		CanGO.Ready = true;
		Move.CanMove = false;
		Host.Frame(0.5f);
		Near(Vector3.zero, move.transform.position);
	}

	[Fact]
	public void TiltRollsTheBall () {
		RollABall ball = Make<RollABall>("ball");
		ball.gameObject.AddComponent<Rigidbody>();
		ball.gameObject.AddComponent<Collider>();
		// π × 0.5 s × 0.5 s = π/4: a quarter of the circumference of a ball of radius 0.5.
		ball.speed = Mathf.PI;
		Input.acceleration = new Vector3(1, 0, 0);
		Host.Frame(0.5f);
		Near(new Vector3(0, 0, Mathf.PI / 4), ball.transform.position);
		// Rolling π/4 on a radius of 0.5 is a quarter turn, which takes forward from +z down to
		// −y.
		Near(new Vector3(0, -1, 0), ball.transform.forward);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void FollowerSnapsToItsTarget (bool faceForward) {
		Transform target = new GameObject("target").transform;
		target.position = new Vector3(1, 2, 3);
		target.Rotate(0, 90, 0);
		FollowTransform follower = Make<FollowTransform>("camera");
		follower.targetTransform = target;
		follower.faceForward = faceForward;
		Host.Frame(0.02f);
		Near(target.position, follower.transform.position);
		Near(faceForward ? new Vector3(1, 0, 0) : new Vector3(0, 0, 1), follower.transform.forward);
	}

	[Fact]
	public void ReflectionCameraCutsWhatIsAboveThePlane () {
		Transform water = new GameObject("water").transform;
		water.position = new Vector3(0, -1, 0);
		ObliqueNear oblique = Make<ObliqueNear>("camera");
		oblique.gameObject.AddComponent<Camera>();
		oblique.plane = water;
		Host.Frames(2, 0.02f);
		Camera camera = oblique.camera;
		Func<float, float> depth = y => camera.projectionMatrix.MultiplyPoint(camera.worldToCameraMatrix.MultiplyPoint(new Vector3(0, y, 5))).z;
		// Depth −1 is the near plane: the point on the water plane lands on it, a point below
		// stays in view, and a point above falls in front of it.
		Assert.Equal(-1, depth(-1), 4);
		Assert.InRange(depth(-2), -1, 1);
		Assert.True(depth(0) < -1);
	}

	[Fact]
	public void SpinsByDegreesASecond () {
		trun spin = Make<trun>("spin");
		spin.Y = 90;
		Host.Frame(1);
		// Turning 90 degrees a second for 1 s takes forward from +z to +x.
		Near(new Vector3(1, 0, 0), spin.transform.forward);
	}
}
