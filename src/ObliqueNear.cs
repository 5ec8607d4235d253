/*
 * Before each cull, replaces the camera's near clip plane with a plane through the plane
 * transform's position, so geometry on one side is not drawn; OnPreCull builds that plane in
 * camera space and CalculateObliqueMatrix folds it into the projection.
 */
using UnityEngine;

public class ObliqueNear : MonoBehaviour {
	public Transform plane;
	public Matrix4x4  CalculateObliqueMatrix (Matrix4x4 projection, Vector4 clipPlane) {
		// q is the projection-space corner opposite the clip plane, taken back to camera space;
		// scaling by 2/dot makes that corner land on the far plane.
		Vector4 q = projection.inverse * new Vector4 (Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1.0f, 1.0f);
		Vector4 c = clipPlane * (2.0f / (Vector4.Dot (clipPlane, q)));
		// third row = clip plane - fourth row
		projection[2] = c.x - projection[3];
		projection[6] = c.y - projection[7];
		projection[10] = c.z - projection[11];
		projection[14] = c.w - projection[15];
		return projection;
	}
	
	void  OnPreCull () {
		Matrix4x4 projection = camera.projectionMatrix;
		Matrix4x4 worldToCameraMatrix = camera.worldToCameraMatrix;
		// Camera space
		Vector3 pos = worldToCameraMatrix.MultiplyPoint (plane.position); 
		Vector3 normal = worldToCameraMatrix.MultiplyVector (-Vector3.up);
		normal.Normalize();
		// Calculate oblique matrix clip plane
		Vector4 clipPlane = normal;
		// Setting w to minus the dot product makes the plane pass through pos.
		clipPlane.w = -Vector3.Dot(normal, pos);
		camera.projectionMatrix = CalculateObliqueMatrix(projection, clipPlane);
	}
}
